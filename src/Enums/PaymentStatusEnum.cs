/*
 * Lists payment outcomes numbered 1 to 4, beginning with pending.
 */
namespace Core.Models.Enums
{
    public enum PaymentStatusEnum
    {
        PENDING = 1,
        APPROVED = 2,
        DECLINED = 3,
        CANCELED = 4
    }
}
