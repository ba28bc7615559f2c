/*
 * Defines enum IHDEnumPatientClass, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumPatientClass
    {
        None = 0
    }
}
