/*
 * Defines enum IHDEnumPatAdmCondition, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumPatAdmCondition
    {
        None = 0
    }
}
