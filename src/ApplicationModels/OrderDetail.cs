/*
 * One order line: the product item and store, an optional size and colour, nullable price and
 * quantity, and insert and modify dates.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class OrderDetail
    {
        public int Id { get; set; }
        public int IdOrder { get; set; }
        public int IdProductItem { get; set; }
        public int IdStore { get; set; }
        public int? IdSize { get; set; }
        public int? IdColour { get; set; }
        /// <summary>
        /// Price and Quantity may be null, so a product such as Price * Quantity is null when
        /// either is missing: 5 * null gives null, not 0.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? Quantity { get; set; }
        public DateTime? DateInsert { get; set; }
        public DateTime? DateModify { get; set; }
        public virtual Order Order { get; set; }
        public virtual ProductItem ProductItem { get; set; }
        public virtual Size Size { get; set; }
        public virtual Colour Colour { get; set; }
        public virtual Store Store { get; set; }
    }
}
