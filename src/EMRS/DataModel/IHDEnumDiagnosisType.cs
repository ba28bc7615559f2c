namespace EMRS.DataModel
{
    public enum IHDEnumDiagnosisType
    {
    }
}
