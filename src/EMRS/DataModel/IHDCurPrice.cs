/*
 * Declares the empty class IHDCurPrice; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCurPrice
    {
    }
}
