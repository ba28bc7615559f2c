/*
 * Declares the empty class ExamInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ExamInfo
    {
    }
}
