/*
 * Declares the empty class IHDExamTemplateItem; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamTemplateItem
    {
    }
}
