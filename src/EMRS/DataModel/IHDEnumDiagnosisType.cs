/*
 * Defines enum IHDEnumDiagnosisType, whose only member, None, has the value zero.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumDiagnosisType
    {
        None = 0
    }
}
