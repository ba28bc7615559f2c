/*
 * Declares the empty class IHDDeptInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptInfo
    {
    }
}
