/*
 * Declares the empty class IHDChargeItemPrice; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDChargeItemPrice
    {
    }
}
