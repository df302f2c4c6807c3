/*
 * Id and Name pair that a product references through IdStatusProduct.
 */
namespace Core.Models.ApplicationModels
{
    public partial class StatusProduct
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
