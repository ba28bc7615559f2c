namespace EMRS.DataModel
{
    public enum IHDEnumChargeItemClass
    {
    }
}
