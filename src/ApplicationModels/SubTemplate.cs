/*
 * A named piece of content: a name string and a content string.
 */
namespace Core.Models.ApplicationModels
{
    public class SubTemplate
    {
        public string Name { get; set; }
        public string Content { get; set; }
    }
}
