namespace EMRS.DataModel
{
    public enum IHDEnumPatStatusChg
    {
    }
}
