/*
 * Address text in one delivery state, which callers give both as IdDeliveryState and as the
 * DeliveryState navigation.
 */
namespace Core.Models.ApplicationModels
{
    public partial class DeliveryShoppingAddress
    {
        public int Id { get; set; }
        public int IdDeliveryState { get; set; }
        public string Address { get; set; }
        public virtual DeliveryState DeliveryState { get; set; }
    }
}
