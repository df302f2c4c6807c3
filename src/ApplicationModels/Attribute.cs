/*
 * Id and Name pair that product attribute rows attach a Value to.
 */
namespace Core.Models.ApplicationModels
{
    public partial class Attribute
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
