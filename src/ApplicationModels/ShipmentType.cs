/*
 * Id, name and description of a shipment type.
 */
namespace Core.Models.ApplicationModels
{
    public partial class ShipmentType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
