/*
 * Declares the empty class IHDDrugInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugInfo
    {
    }
}
