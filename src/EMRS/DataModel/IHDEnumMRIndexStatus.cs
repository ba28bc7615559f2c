namespace EMRS.DataModel
{
    public enum IHDEnumMRIndexStatus
    {
    }
}
