namespace EMRS.DataModel
{
    public enum IHDEnumResultStatus
    {
    }
}
