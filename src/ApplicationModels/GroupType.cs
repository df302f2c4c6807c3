/*
 * Id and name of a group kind, referenced by category and store group headers.
 */
namespace Core.Models.ApplicationModels
{
    public partial class GroupType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
