/*
 * Declares the empty class IHDExamSubClass; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamSubClass
    {
    }
}
