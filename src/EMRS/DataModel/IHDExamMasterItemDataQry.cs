/*
 * Declares the empty class IHDExamMasterItemDataQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItemDataQry
    {
    }
}
