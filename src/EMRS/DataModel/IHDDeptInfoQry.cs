/*
 * Declares the empty class IHDDeptInfoQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptInfoQry
    {
    }
}
