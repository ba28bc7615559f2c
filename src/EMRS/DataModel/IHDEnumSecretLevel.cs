/*
 * Defines enum IHDEnumSecretLevel, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumSecretLevel
    {
        None = 0
    }
}
