/*
 * Describes one keyed option with country, active and ordering fields. Its collection of configs
 * mirrors InvoiceInfoConfig.InvoiceSelectValues, which forms a many-to-many link between options
 * and fields.
 */
using System.Collections.Generic;

namespace Core.Models.ApplicationModels.Invoices
{
    public class InvoiceSelectValue
    {

        public InvoiceSelectValue()
        {
            InvoiceInfoConfigs = new HashSet<InvoiceInfoConfig>();
        }

        public int Id { get; set; }
        public int IdCountry { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public bool Active { get; set; }
        public string InvoiceInfoConfigValue { get; set; }
        public int? Order { get; set; }

        public virtual ICollection<InvoiceInfoConfig> InvoiceInfoConfigs { get; set; }
    }
}
