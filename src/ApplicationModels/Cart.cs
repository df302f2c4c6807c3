/*
 * Holds a cart's total amount and its product lines; Products starts null until a list is
 * assigned.
 */
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Cart 
    {
        public decimal TotalAmount { get; set; }
        public List<CartProduct> Products { get; set; }
    }
}
