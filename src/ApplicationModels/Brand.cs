/*
 * Id and Name pair that a product references through IdBrand.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Brand
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
