/*
 * Declares the empty class IHDChargeDetail; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDChargeDetail
    {
    }
}
