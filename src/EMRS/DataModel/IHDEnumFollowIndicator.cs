/*
 * Defines enum IHDEnumFollowIndicator, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumFollowIndicator
    {
        None = 0
    }
}
