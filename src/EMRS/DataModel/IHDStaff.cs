/*
 * Declares IHDStaff, the element type of IHDStaffList; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDStaff
    {
    }
}
