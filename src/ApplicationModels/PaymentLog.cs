/*
 * A log entry for a payment, with type, content and status stored as free text and an optional
 * creation date.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class PaymentLog
    {
        public int Id { get; set; }
        /// <summary>
        /// Both ids are nullable, so an entry need not name a payment or a payment method.
        /// </summary>
        public int? IdPayment { get; set; }
        public int? IdPaymentMethod { get; set; }
        public string Type { get; set; }
        public string Content { get; set; }
        public string Status { get; set; }
        public DateTime? CreateDate { get; set; }
        public virtual Payment Payment { get; set; }
        public virtual PaymentMethod PaymentMethod { get; set; }
    }
}
