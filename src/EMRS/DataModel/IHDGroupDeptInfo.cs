/*
 * Declares the empty class IHDGroupDeptInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDGroupDeptInfo
    {
    }
}
