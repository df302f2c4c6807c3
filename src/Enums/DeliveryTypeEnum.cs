/*
 * Numbers delivery options from 1, so zero matches no member.
 */
namespace Core.Models.Enums
{
    public enum DeliveryTypeEnum
    {
        COLLECT_AT_STORE = 1,
        DELIVERY_WITH_COST = 2,
        FREE_DELIVERY = 3
    }
}
