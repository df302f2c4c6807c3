/*
 * Pairs a product, keyed by its int Id, with a user, keyed by the string AppUser Id, each with its
 * navigation.
 */
namespace Core.Models.ApplicationModels
{
    public partial class ProductsFavorites
    {
        public int Id { get; set; }
        public int IdProduct { get; set; }
        public string IdUser { get; set; }
        public virtual Product Product { get; set; }
        public virtual AppUser User { get; set; }
    }
}
