/*
 * Places one category inside a category group header, with photo, dates and an active flag;
 * IdCategory and IdGroupCategoryHeader are set separately from the Category and
 * GroupCategoryHeader references.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class GroupCategoryDetail
    {
        public int Id { get; set; }
        public int IdCategory { get; set; }
        public int IdGroupCategoryHeader { get; set; }
        public string Photo { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public bool Active { get; set; }
        public virtual Category Category { get; set; }
        public virtual GroupCategoryHeader GroupCategoryHeader { get; set; }
    }
}
