/*
 * Defines enum IHDEnumServiceSystemIndicator, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumServiceSystemIndicator
    {
        None = 0
    }
}
