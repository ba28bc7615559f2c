/*
 * Declares the empty class IHDDeptYearCosts; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptYearCosts
    {
    }
}
