/*
 * Declares the empty class IHDExamMasterItemData; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItemData
    {
    }
}
