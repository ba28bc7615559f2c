/*
 * Declares the IHDRemindCaption class in EMRS.DataModel; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDRemindCaption
    {
    }
}
