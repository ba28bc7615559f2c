namespace EMRS.DataModel
{
    public enum IHDEnumWorkStatus
    {
    }
}
