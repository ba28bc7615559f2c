/*
 * Declares the IHDRemindQry class in EMRS.DataModel; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDRemindQry
    {
    }
}
