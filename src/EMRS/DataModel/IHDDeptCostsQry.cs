/*
 * Declares the empty class IHDDeptCostsQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptCostsQry
    {
    }
}
