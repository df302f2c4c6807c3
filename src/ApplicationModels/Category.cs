/*
 * A category record with name, description, photo and active flag, plus collections of its
 * subcategories, store links and products.
 */
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Category
    {
        /// <summary>
        /// The constructor sets all three collections to empty sets, so a new category can take Add
        /// calls without null checks.
        /// </summary>
        public Category()
        {
            SubCategories = new HashSet<SubCategory>();
            Products = new HashSet<Product>();
            StoresCategories = new HashSet<StoresCategories>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Photo { get; set; }
        public bool Active { get; set; }

        public virtual ICollection<SubCategory> SubCategories { get; set; }
        public virtual ICollection<StoresCategories> StoresCategories { get; set; }
        public virtual ICollection<Product> Products { get; set; }
    }
}
