/*
 * A named store group with an optional group type, description, dates and an active flag, holding
 * its detail rows.
 */
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class GroupStoreHeader
    {
        public int Id { get; set; }
        public int? IdGroupType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public bool Active { get; set; }
        public virtual GroupType GroupType { get; set; }
        /// <summary>
        /// No constructor sets this collection, so it is null on a new instance until assigned.
        /// </summary>
        public virtual ICollection<GroupStoreDetail> GroupStoreDetails { get; set; }
    }
}
