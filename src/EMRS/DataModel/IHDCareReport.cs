/*
 * Declares the empty class IHDCareReport; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCareReport
    {
    }
}
