namespace EMRS.DataModel
{
    public enum IHDEnumFollowIndicator
    {
    }
}
