namespace EMRS.DataModel
{
    public enum IHDEnumPatientClass
    {
    }
}
