namespace EMRS.DataModel
{
    public enum IHDEnumAppGranted
    {
    }
}
