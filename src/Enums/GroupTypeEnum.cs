/*
 * Identifies two group display styles, numbered 1 and 2.
 */
namespace Core.Models.Enums
{
    public enum GroupTypeEnum
    {
        Carrousel = 1,
        Banner = 2
    }
}
