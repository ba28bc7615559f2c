/*
 * Declares the empty class IHDExamMasterItemReportQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItemReportQry
    {
    }
}
