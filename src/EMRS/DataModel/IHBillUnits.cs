/*
 * Declares the empty class IHBillUnits; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHBillUnits
    {
    }
}
