/*
 * A chosen delivery: optional type, user address and shopping address ids, an optional amount and
 * the cart it refers to.
 */
using Core.Models.ApplicationModels.Taxes;

namespace Core.Models.ApplicationModels
{
    public partial class SelectedDelivery
    {
        public int? IdType { get; set; }
        public int? IdUserAddress { get; set; }
        public int? IdShoppingAddress { get; set; }
        public decimal? Amount { get; set; }
        public Cart Cart { get; set; }
    }
}
