namespace EMRS.DataModel
{
    public enum IHDEnumServiceSystemIndicator
    {
    }
}
