/*
 * Declares the empty class IHDDeptQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptQry
    {
    }
}
