/*
 * Shipment states begin at 2, so 0 and 1 name no member.
 */
namespace Core.Models.Enums
{
    public enum ShipmentStatusEnum
    {
        ORDERED = 2,
        AT_STORE = 3,
        PACKING = 4,
        DELIVERY = 5
    }
}
