/*
 * Defines enum IHDEnumSystemClass, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumSystemClass
    {
        None = 0
    }
}
