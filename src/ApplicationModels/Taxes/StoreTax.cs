/*
 * Store-level tax that adds nothing to the inherited TaxType members.
 */
namespace Core.Models.ApplicationModels.Taxes
{
    public class StoreTax : TaxType
    {
    }
}
