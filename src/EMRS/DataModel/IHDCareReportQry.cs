/*
 * Declares the empty class IHDCareReportQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCareReportQry
    {
    }
}
