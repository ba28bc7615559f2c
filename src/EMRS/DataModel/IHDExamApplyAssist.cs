/*
 * Declares the empty class IHDExamApplyAssist; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamApplyAssist
    {
    }
}
