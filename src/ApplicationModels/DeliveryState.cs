/*
 * Delivery settings for one state: a name, flags for charged and free delivery, an optional state
 * cost and an active flag, linked to shopping and store delivery addresses.
 */
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class DeliveryState
    {
        /// <summary>
        /// Both address collections start as empty sets, not null.
        /// </summary>
        public DeliveryState()
        {
            DeliveryShoppingAddresses = new HashSet<DeliveryShoppingAddress>();
            DeliveryStoreAddresses = new HashSet<DeliveryStoreAddress>();
        }

        public int Id
        {
            get; set;
        }
        public string Name
        {
            get; set;
        }
        /// <summary>
        /// DeliveryCost and DeliveryFree are separate flags; nothing in this class stops both being
        /// true at once.
        /// </summary>
        public bool DeliveryCost
        {
            get; set;
        }
        public bool DeliveryFree
        {
            get; set;
        }
        public decimal? StateCost
        {
            get; set;
        }
        public bool Active
        {
            get; set;
        }

        public virtual ICollection<DeliveryShoppingAddress> DeliveryShoppingAddresses
        {
            get; set;
        }
        public virtual ICollection<DeliveryStoreAddress> DeliveryStoreAddresses
        {
            get; set;
        }
    }
}
