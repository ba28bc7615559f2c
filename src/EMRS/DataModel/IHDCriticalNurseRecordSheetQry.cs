/*
 * Declares the empty class IHDCriticalNurseRecordSheetQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCriticalNurseRecordSheetQry
    {
    }
}
