/*
 * Declares the empty class IHDExamMasterItemQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamMasterItemQry
    {
    }
}
