/*
 * A stored photo for a store, with description, path, original value, a group number, an order
 * number, an active flag, upload and modify dates and a key.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class ProductPhoto
    {
        public ProductPhoto()
        {
        }

        public int Id { get; set; }
        public int IdStore { get; set; }
        public string Description { get; set; }
        public string PathPhoto { get; set; }
        public int Group { get; set; }
        public string OriginalPhoto { get; set; }
        /// <summary>
        /// Order is an int here, so it sorts numerically (2 before 10), unlike the string Order on
        /// group product entries.
        /// </summary>
        public int Order { get; set; }
        public bool Active { get; set; }
        public DateTime? DateUpload { get; set; }
        public DateTime? DateModify { get; set; }
        public string PhotoKey { get; set; }
        public virtual Store Store { get; set; }
    }
}
