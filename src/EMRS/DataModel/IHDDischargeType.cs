/*
 * Declares the empty class IHDDischargeType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDischargeType
    {
    }
}
