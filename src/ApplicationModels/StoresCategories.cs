/*
 * Join record linking one store to one category by id, with references to both.
 */
namespace Core.Models.ApplicationModels
{
    public partial class StoresCategories
    {
        public int Id { get; set; }
        public int IdStore { get; set; }
        public int IdCategory { get; set; }
        public virtual Category Category { get; set; }
        public virtual Store Store { get; set; }
    }
}
