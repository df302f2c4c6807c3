/*
 * One cart line: product and product item ids, with a decimal quantity and a decimal amount.
 */
namespace Core.Models.ApplicationModels
{
    public class CartProduct
    {
        public int IdProduct { get; set; }
        public int IdProductItem { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
    }
}
