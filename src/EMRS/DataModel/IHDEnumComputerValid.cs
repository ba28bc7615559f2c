/*
 * Defines enum IHDEnumComputerValid, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumComputerValid
    {
        None = 0
    }
}
