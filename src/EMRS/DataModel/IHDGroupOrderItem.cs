/*
 * Declares the empty class IHDGroupOrderItem; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDGroupOrderItem
    {
    }
}
