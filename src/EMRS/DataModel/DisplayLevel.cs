/*
 * Defines enum DisplayLevel, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum DisplayLevel
    {
        None = 0
    }
}
