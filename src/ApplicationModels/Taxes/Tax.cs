/*
 * Describes a named tax with an active flag and a single-character Sign. It also holds the
 * store-level and subcategory-level tax entries that refer to it, and both collections start
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels.Taxes
{
    public class Tax
    {

        public Tax()
        {
            StoreTaxes = new HashSet<StoreTax>();
            SubCategoryTaxes = new HashSet<SubCategoryTax>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public DateTime? CreateDate { get; set; }
        public char Sign { get; set; }

        public virtual ICollection<StoreTax> StoreTaxes { get; set; }
        public virtual ICollection<SubCategoryTax> SubCategoryTaxes { get; set; }
    }
}
