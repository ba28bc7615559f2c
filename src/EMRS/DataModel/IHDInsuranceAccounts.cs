/*
 * Declares an empty class with no fields, properties or methods to maintain.
 */
namespace EMRS.DataModel
{
    public class IHDInsuranceAccounts
    {
    }
}
