/*
 * Declares the empty class IHDExecuteOrderQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExecuteOrderQry
    {
    }
}
