namespace EMRS.DataModel
{
    public enum IHDEnumCancelValid
    {
    }
}
