namespace EMRS.DataModel
{
    public enum IHDEnumSummarySaveFlag
    {
    }
}
