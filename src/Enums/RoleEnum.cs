/*
 * Holds a single role, Cliente, with value 1.
 */
namespace Core.Models.Enums
{
    public enum RoleEnum
    {
        Cliente = 1
    }
}
