/*
 * Defines enum IHDEnumRightItem, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumRightItem
    {
        None = 0
    }
}
