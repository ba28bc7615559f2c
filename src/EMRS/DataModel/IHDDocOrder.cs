/*
 * Declares the empty class IHDDocOrder; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDocOrder
    {
    }
}
