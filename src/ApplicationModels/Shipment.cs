/*
 * A shipment of an order, with an optional type, address text, optional amount, a status id and
 * dates, linked to the order, status and type.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class Shipment
    {
        public int Id { get; set; }
        public int IdOrder { get; set; }
        public int? IdShipmentType { get; set; }
        public string Address { get; set; }
        public decimal? ShipmentAmount { get; set; }
        /// <summary>
        /// The status id is required while the shipment type id may be null.
        /// </summary>
        public int IdShipmentStatus { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public virtual Order Order { get; set; }
        public virtual ShipmentStatus ShipmentStatus { get; set; }
        public virtual ShipmentType ShipmentType { get; set; }
    }
}
