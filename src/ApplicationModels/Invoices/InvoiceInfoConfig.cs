/*
 * Holds one per-country invoice field definition: its control name, label, control type, current
 * and previous value, active flag, ordering and length limit. It links to its selectable options
 * and to the values recorded against orders.
 */
using System.Collections.Generic;

namespace Core.Models.ApplicationModels.Invoices
{
    public class InvoiceInfoConfig
    {

        /// <summary>
        /// Both collections start as empty hash sets, so a new instance can take added items
        /// without null checks.
        /// </summary>
        public InvoiceInfoConfig()
        {
            InvoiceSelectValues = new HashSet<InvoiceSelectValue>();
            InvoiceValueDetails = new HashSet<InvoiceValueDetail>();
        }

        public int Id { get; set; }

        public int IdCountry { get; set; }
        public string ControlName { get; set; }
        public string Label { get; set; }
        public string ControlType { get; set; }
        public string Value { get; set; }
        public bool Active { get; set; }

        public int? Order { get; set; }
        public int? MaxLength { get; set; }

        public string PreviousValue { get; set; }

        public virtual ICollection<InvoiceSelectValue> InvoiceSelectValues { get; set; }
        public virtual ICollection<InvoiceValueDetail> InvoiceValueDetails { get; set; }
    }
}
