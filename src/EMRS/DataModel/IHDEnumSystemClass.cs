namespace EMRS.DataModel
{
    public enum IHDEnumSystemClass
    {
    }
}
