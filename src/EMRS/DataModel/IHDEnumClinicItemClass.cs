/*
 * Defines enum IHDEnumClinicItemClass, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumClinicItemClass
    {
        None = 0
    }
}
