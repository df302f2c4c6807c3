/*
 * Id and Name pair that variants and order lines reference through IdColour.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Colour
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
