/*
 * Declares the empty class IHDExamClass; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamClass
    {
    }
}
