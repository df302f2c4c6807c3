/*
 * A delivery cost band: an optional order-total range given by from and to values, with an
 * optional delivery cost for it.
 */
namespace Core.Models.ApplicationModels
{
    public partial class DeliveryShoppingCost
    {
        public int Id { get; set; }
        public decimal? OrderTotalFrom { get; set; }
        public decimal? OrderTotalTo { get; set; }
        public decimal? OrderDeliveryCost { get; set; }
    }
}
