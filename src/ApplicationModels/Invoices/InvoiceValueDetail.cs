/*
 * Records the value given for one invoice config field on one order, keeping both foreign-key ids
 * next to the navigation objects.
 */
using System;

namespace Core.Models.ApplicationModels.Invoices
{
    public class InvoiceValueDetail
    {

        public InvoiceValueDetail() {}
        /// <summary>
        /// Sets only the two ids and the value, leaving Id, CreateDate and both navigations at
        /// their defaults.
        /// </summary>
        public InvoiceValueDetail(int orderId, int invoiceInfoConfigId, string value)
        {
            IdOrder = orderId;
            IdInvoiceInfoConfig = invoiceInfoConfigId;
            Value = value;
        }

        public int Id { get; set; }
        public int IdOrder { get; set; }
        public int IdInvoiceInfoConfig { get; set; }
        public string Value { get; set; }
        public DateTime? CreateDate { get; set; }

        public virtual Order Order { get; set; }
        public virtual InvoiceInfoConfig InvoiceInfoConfig { get; set; }
    }
}
