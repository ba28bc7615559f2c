/*
 * Declares the empty class IHDDrugStorageDept; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStorageDept
    {
    }
}
