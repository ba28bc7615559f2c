/*
 * Defines enum IHDEnumResultStatus, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumResultStatus
    {
        None = 0
    }
}
