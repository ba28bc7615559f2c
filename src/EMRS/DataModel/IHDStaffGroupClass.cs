/*
 * Declares IHDStaffGroupClass, the element of IHDStaffGroupClassList; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDStaffGroupClass
    {
    }
}
