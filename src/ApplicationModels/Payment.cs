/*
 * Ties one order to one payment status, each link set by callers both as an Id and as a
 * navigation.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Payment
    {
        public int Id { get; set; }
        public int IdOrder { get; set; }
        public int IdPaymentStatus { get; set; }
        public virtual Order Order { get; set; }
        public virtual PaymentStatus PaymentStatus { get; set; }
    }
}
