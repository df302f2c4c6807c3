/*
 * Places one store inside a store group header, with photo, dates and an active flag; the Id
 * fields are set separately from the Store and GroupStoreHeader references.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class GroupStoreDetail
    {
        public int Id { get; set; }
        public int IdStore { get; set; }
        public int IdGroupStoreHeader { get; set; }
        public string Photo { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public bool Active { get; set; }
        public virtual Store Store { get; set; }
        public virtual GroupStoreHeader GroupStoreHeader { get; set; }
    }
}
