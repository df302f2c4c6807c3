using System;

namespace Core.Models.ApplicationModels.Taxes
{
    /// <summary>
    /// Abstract base with a description and an optional percentage, optionally tied to a store and
    /// a tax; only subclasses can be instantiated.
    /// </summary>
    public abstract class TaxType
    {

        public int Id { get; set; }
        public int? IdStore { get; set; }
        public string Description { get; set; }
        public decimal? Percentage { get; set; }
        public int? IdTax { get; set; }
        public DateTime? CreateDate { get; set; }

        public virtual Store Store { get; set; }
        public virtual Tax Tax { get; set; }
    }
}
