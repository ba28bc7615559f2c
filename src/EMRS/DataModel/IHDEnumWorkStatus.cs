/*
 * Defines enum IHDEnumWorkStatus, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumWorkStatus
    {
        None = 0
    }
}
