/*
 * Defines enum IHDEnumSummarySaveFlag, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumSummarySaveFlag
    {
        None = 0
    }
}
