namespace EMRS.DataModel
{
    public enum IHDEnumRightItem
    {
    }
}
