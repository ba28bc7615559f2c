namespace EMRS.DataModel
{
    public enum IHDEnumPatientStatus
    {
    }
}
