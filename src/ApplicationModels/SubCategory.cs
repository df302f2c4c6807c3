/*
 * Named entry under one category, linked both by IdCategory and by the Category navigation.
 */
namespace Core.Models.ApplicationModels
{
    public partial class SubCategory
    {
        public int Id { get; set; }
        public int IdCategory { get; set; }
        public string Name { get; set; }
        public virtual Category Category { get; set; }
    }
}
