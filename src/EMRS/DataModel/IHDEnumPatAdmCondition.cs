namespace EMRS.DataModel
{
    public enum IHDEnumPatAdmCondition
    {
    }
}
