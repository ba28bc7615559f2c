/*
 * Declares the empty class IHDExamItem; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamItem
    {
    }
}
