/*
 * Declares the empty class IHDDrugStorage; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStorage
    {
    }
}
