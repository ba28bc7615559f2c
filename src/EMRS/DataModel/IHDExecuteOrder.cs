/*
 * Declares the empty class IHDExecuteOrder; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExecuteOrder
    {
    }
}
