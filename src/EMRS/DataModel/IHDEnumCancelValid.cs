/*
 * Defines enum IHDEnumCancelValid, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumCancelValid
    {
        None = 0
    }
}
