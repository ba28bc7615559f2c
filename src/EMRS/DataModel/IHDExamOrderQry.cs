/*
 * Declares the empty class IHDExamOrderQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamOrderQry
    {
    }
}
