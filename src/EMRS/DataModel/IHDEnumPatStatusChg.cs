/*
 * Defines enum IHDEnumPatStatusChg, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumPatStatusChg
    {
        None = 0
    }
}
