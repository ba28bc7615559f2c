namespace EMRS.DataModel
{
    public enum IHDEnumComputerValid
    {
    }
}
