/*
 * Declares the empty class IHDExamApplyAssistQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamApplyAssistQry
    {
    }
}
