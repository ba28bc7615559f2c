/*
 * Declares the empty class IHDExamMasterItemReport; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItemReport
    {
    }
}
