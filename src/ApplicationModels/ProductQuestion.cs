/*
 * A question on a product with an optional answer, question and answer dates, a user id with its
 * User reference, and an optional order.
 */
using Core.Models.ApplicationModels;
using System;

namespace Core.Models.ApplicationModels
{
    public partial class ProductQuestion
    {
        public int Id { get; set; }
        public int IdProduct { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public DateTime? QuestionDate { get; set; }
        public DateTime? AnswerDate { get; set; }
        public string IdUser { get; set; }
        /// <summary>
        /// Order is nullable; null means no position was given.
        /// </summary>
        public int? Order { get; set; }
        public virtual Product Product { get; set; }
        public virtual AppUser User { get; set; }
    }
}
