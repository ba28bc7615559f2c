/*
 * Declares the empty class IHDDeptCosts; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptCosts
    {
    }
}
