/*
 * Delivery settings per zip code, with neighborhood, town, state and city text, charged and free
 * flags, an optional cost and an active flag; the two flags are independent and ZipCost may be
 * null.
 */
namespace Core.Models.ApplicationModels
{
    public partial class DeliveryZipCode
    {
        public int Id { get; set; }
        public string ZipCode { get; set; }
        public string Neighborhood { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public bool DeliveryCost { get; set; }
        public bool DeliveryFree { get; set; }
        public decimal? ZipCost { get; set; }
        public bool Active { get; set; }
    }
}
