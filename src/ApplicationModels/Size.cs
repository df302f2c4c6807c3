/*
 * Id and Name pair that variants and order lines reference through IdSize.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Size
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
