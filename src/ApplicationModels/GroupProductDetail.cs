/*
 * One entry in a product group, pointing at a product, a product item or both through nullable
 * ids, with order text, an observation, a modify date and an active flag.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class GroupProductDetail
    {
        /// <summary>
        /// The constructor sets nothing; this class has no collections to prepare.
        /// </summary>
        public GroupProductDetail()
        {
        }
        public int Id { get; set; }
        public int? IdGroupProductHeader { get; set; }
        public int? IdProduct { get; set; }
        public int? IdProductItem { get; set; }
        /// <summary>
        /// Order is a string, so sorting by it compares text: "10" sorts before "2".
        /// </summary>
        public string Order { get; set; }
        public string Observation { get; set; }
        public DateTime? DateModify { get; set; }
        public bool Active { get; set; }
        public virtual Product Product { get; set; }
        public virtual ProductItem ProductItem { get; set; }
        public virtual GroupProductHeader GroupProductHeader { get; set; }
    }
}
