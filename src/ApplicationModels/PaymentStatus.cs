/*
 * Id and name of a payment status value.
 */
namespace Core.Models.ApplicationModels
{
    public partial class PaymentStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
