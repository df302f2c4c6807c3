/*
 * Id and Name pair whose Id callers take from ShipmentStatusEnum.
 */
namespace Core.Models.ApplicationModels
{
    public partial class ShipmentStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
