/*
 * Defines enum IHDEnumAppGranted, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumAppGranted
    {
        None = 0
    }
}
