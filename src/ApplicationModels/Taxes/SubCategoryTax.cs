/*
 * Tax tied to an optional subcategory, extending TaxType with that id and its reference.
 */
namespace Core.Models.ApplicationModels.Taxes
{
    public class SubCategoryTax : TaxType
    {
        public int? IdSubCategory { get; set; }

        public virtual SubCategory SubCategory { get; set; }
    }
}
