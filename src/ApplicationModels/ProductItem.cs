/*
 * A sellable variant of a product, with optional colour, size, status, price, stock and minimum
 * stock, an SKU and barcode, a photo group number, and sets of applicable taxes and photos.
 */
using Core.Models.ApplicationModels.Taxes;
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class ProductItem
    {
        /// <summary>
        /// The tax and photo sets start empty rather than null.
        /// </summary>
        public ProductItem()
        {
            ApplicableTaxes = new HashSet<ApplicableTax>();
            ProductPhotos = new HashSet<ProductPhoto>();
        }

        public int Id { get; set; }
        public int IdProduct { get; set; }
        public int? IdColour { get; set; }
        public int? IdSize { get; set; }
        public int? IdStatusProduct { get; set; }
        public string Photo { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// Stock and StockMin are decimals, so fractional stock such as 2.5 can be held; null means
        /// no value was set.
        /// </summary>
        public decimal? Stock { get; set; }
        public decimal? StockMin { get; set; }
        public bool Active { get; set; }
        public string SKU { get; set; }
        public string BarCode { get; set; }
        public DateTime? DateModify { get; set; }
        /// <summary>
        /// ProductPhotoGroup is a plain int, not a reference, and is 0 until set.
        /// </summary>
        public int ProductPhotoGroup { get; set; }
        public virtual Product Product { get; set; }
        public virtual Colour Colour { get; set; }
        public virtual Size Size { get; set; }
        public virtual StatusProduct StatusProduct { get; set; }
        public virtual ICollection<ApplicableTax> ApplicableTaxes { get; set; }
        public virtual ICollection<ProductPhoto> ProductPhotos { get; set; }
    }
}
