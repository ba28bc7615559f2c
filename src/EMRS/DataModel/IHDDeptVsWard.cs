/*
 * Declares the empty class IHDDeptVsWard; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptVsWard
    {
    }
}
