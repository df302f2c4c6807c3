/*
 * A product listed by one store: name, short and long descriptions, returns text, model, optional
 * price and photo, a required category id with optional subcategory, brand, unit and status ids,
 * and links to its items, questions, favourites, attributes and group entries.
 */
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Product
    {
        /// <summary>
        /// All five collections start as empty sets, so a new product can be filled without null
        /// checks.
        /// </summary>
        public Product()
        {
            ProductsItems = new HashSet<ProductItem>();
            ProductsAttributes = new HashSet<ProductsAttributes>();
            ProductsFavorites = new HashSet<ProductsFavorites>();
            ProductsQuestions = new HashSet<ProductQuestion>();
            GroupProductDetails = new HashSet<GroupProductDetail>();
        }

        public int Id { get; set; }
        /// <summary>
        /// IdStore and IdCategories are non-nullable ints and stay 0 on a new product until set;
        /// the other lookup ids use null for none.
        /// </summary>
        public int IdStore { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public string ReturnsDescription { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// The product's own price is optional; each ProductItem carries a separate nullable price
        /// as well.
        /// </summary>
        public decimal? Price { get; set; }
        public string Photo { get; set; }
        public int IdCategories { get; set; }
        public int? IdSubCategories { get; set; }
        public int? IdBrand { get; set; }
        public int? IdUnits { get; set; }
        public int? IdStatusProduct { get; set; }
        public bool Active { get; set; }
        public DateTime? DateModify { get; set; }
        public virtual Store Store { get; set; }
        public virtual Category Category { get; set; }
        public virtual SubCategory SubCategory { get; set; }
        public virtual Brand Brand { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual StatusProduct StatusProduct { get; set; }
        public virtual ICollection<ProductItem> ProductsItems { get; set; }
        public virtual ICollection<ProductQuestion> ProductsQuestions { get; set; }
        public virtual ICollection<ProductsFavorites> ProductsFavorites { get; set; }
        public virtual ICollection<ProductsAttributes> ProductsAttributes { get; set; }
        public virtual ICollection<GroupProductDetail> GroupProductDetails { get; set; }
    }
}
