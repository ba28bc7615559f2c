/*
 * Defines enum IHDEnumRemindType, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumRemindType
    {
        None = 0
    }
}
