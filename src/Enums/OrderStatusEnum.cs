/*
 * Lists order lifecycle states numbered 1 to 5, created through error.
 */
namespace Core.Models.Enums
{
    public enum OrderStatusEnum
    {
        CREATED = 1,

        PAYMENT_PENDING = 2,

        CONFIRM = 3,

        CANCELED = 4,

        ERROR = 5
    }
}
