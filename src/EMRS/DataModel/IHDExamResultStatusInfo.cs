/*
 * Declares the empty class IHDExamResultStatusInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamResultStatusInfo
    {
    }
}
