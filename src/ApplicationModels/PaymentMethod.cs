/*
 * Id and Name pair that payment log rows reference through IdPaymentMethod.
 */
namespace Core.Models.ApplicationModels
{
    public partial class PaymentMethod
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
