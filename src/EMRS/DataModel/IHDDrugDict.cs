/*
 * Declares the empty class IHDDrugDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDict
    {
    }
}
