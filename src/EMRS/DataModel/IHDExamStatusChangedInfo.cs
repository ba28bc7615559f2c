/*
 * Declares the empty class IHDExamStatusChangedInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamStatusChangedInfo
    {
    }
}
