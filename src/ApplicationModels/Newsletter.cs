/*
 * A newsletter signup: email address, active flag and optional creation date.
 */
using System;

namespace Core.Models.ApplicationModels
{
    public partial class Newsletter
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public bool Active { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
