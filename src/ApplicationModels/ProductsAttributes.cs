/*
 * Gives a product a text value for one attribute, with an optional order.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class ProductsAttributes 
    {
        public int Id { get; set; }
        public int IdProduct { get; set; }
        public int IdAttribute { get; set; }
        public string Value { get; set; }
        public int? Order { get; set; }
        public virtual Product Product { get; set; }
        /// <summary>
        /// The full name makes Attribute resolve to this namespace's type instead of
        /// System.Attribute, which the using System directive brings into scope.
        /// </summary>
        public virtual Models.ApplicationModels.Attribute Attribute { get; set; }
    }
}
