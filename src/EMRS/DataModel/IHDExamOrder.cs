/*
 * Declares the empty class IHDExamOrder; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamOrder
    {
    }
}
