/*
 * Defines enum IHDEnumChargeItemClass, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumChargeItemClass
    {
        None = 0
    }
}
