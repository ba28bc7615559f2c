/*
 * Declares the IHDSchedule class in EMRS.DataModel; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDSchedule
    {
    }
}
