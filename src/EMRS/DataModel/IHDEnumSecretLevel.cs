namespace EMRS.DataModel
{
    public enum IHDEnumSecretLevel
    {
    }
}
