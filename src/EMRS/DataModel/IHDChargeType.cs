/*
 * Declares the empty class IHDChargeType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDChargeType
    {
    }
}
