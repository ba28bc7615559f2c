/*
 * Defines enum IHDEnumOuterCodingIndex, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumOuterCodingIndex
    {
        None = 0
    }
}
