namespace EMRS.DataModel
{
    public enum IHDEnumOuterCodingIndex
    {
    }
}
