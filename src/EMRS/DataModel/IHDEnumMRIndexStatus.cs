/*
 * Defines enum IHDEnumMRIndexStatus, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumMRIndexStatus
    {
        None = 0
    }
}
