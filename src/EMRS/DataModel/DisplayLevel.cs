namespace EMRS.DataModel
{
    public enum DisplayLevel
    {
    }
}
