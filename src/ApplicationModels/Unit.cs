/*
 * Id and Name pair that a product references through IdUnits.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Unit
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
