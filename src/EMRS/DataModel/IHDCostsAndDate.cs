/*
 * Declares the empty class IHDCostsAndDate; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCostsAndDate
    {
    }
}
