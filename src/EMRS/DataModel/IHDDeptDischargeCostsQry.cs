/*
 * Declares the empty class IHDDeptDischargeCostsQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptDischargeCostsQry
    {
    }
}
