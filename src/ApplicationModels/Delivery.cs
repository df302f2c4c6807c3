/*
 * A delivery option with a type id and type text, an optional amount, a caption and a sequence of
 * DeliveryShoppingAddress records.
 */
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Delivery
    {
        public int IdDeliveryStoreAddress { get; set; }
        public int IdType { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Amount is nullable, so null (no amount given) stays distinct from zero.
        /// </summary>
        public decimal? Amount { get; set; }
        public string Caption { get; set; }
        public virtual IEnumerable<DeliveryShoppingAddress> DeliveryShoppingAddress { get; set; }
    }
}
