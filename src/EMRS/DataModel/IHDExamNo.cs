/*
 * Declares the empty class IHDExamNo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamNo
    {
    }
}
