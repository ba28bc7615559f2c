/*
 * Defines enum IHDEnumPatientStatus, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumPatientStatus
    {
        None = 0
    }
}
