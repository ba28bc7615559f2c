/*
 * Declares IHDWaitQueueQry in EMRS.DataModel; it defines no fields or methods.
 */
namespace EMRS.DataModel
{
    public class IHDWaitQueueQry
    {
    }
}
