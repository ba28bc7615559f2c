/*
 * Declares the empty class IHDExamMasterItems; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItems
    {
    }
}
