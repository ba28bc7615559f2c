/*
 * Declares the empty class IHDCriticalNurseRecordSheet; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCriticalNurseRecordSheet
    {
    }
}
