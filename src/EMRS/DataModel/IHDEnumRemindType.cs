namespace EMRS.DataModel
{
    public enum IHDEnumRemindType
    {
    }
}
