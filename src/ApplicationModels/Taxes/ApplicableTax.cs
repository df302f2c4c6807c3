/*
 * One tax applied to an item: name, optional percentage and amount, a sign character and a tax
 * type label held as text.
 */
using System;

namespace Core.Models.ApplicationModels.Taxes
{
    public class ApplicableTax
    {
        public string Name { get; set; }
        public Decimal? Percentage { get; set; }
        public Char Sign { get; set; }
        public Decimal? Amount { get; set; }
        public String TaxType { get; set; }
    }
}
