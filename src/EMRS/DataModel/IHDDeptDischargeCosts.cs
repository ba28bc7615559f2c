/*
 * Declares the empty class IHDDeptDischargeCosts; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptDischargeCosts
    {
    }
}
