using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class GroupProductHeader
    {
        /// <summary>
        /// Same layout as GroupCategoryHeader, applied to products and variants.
        /// </summary>
        public int Id { get; set; }
        public int? IdGroupType { get; set; }
        public string Name { get; set; }
        public virtual GroupType GroupType { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until loaded or assigned.
        /// </summary>
        public virtual ICollection<GroupProductDetail> GroupProductDetails { get; set; }
    }
}
