/*
 * Address text that ties one store to one delivery state, each link given both as an Id and as a
 * navigation.
 */
namespace Core.Models.ApplicationModels
{
    public partial class DeliveryStoreAddress
    {
        public int Id { get; set; }
        public int IdStore { get; set; }
        public int IdDeliveryState { get; set; }
        public string Address { get; set; }
        public virtual Store Store { get; set; }
        public virtual DeliveryState DeliveryState { get; set; }
    }
}
