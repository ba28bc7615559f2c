namespace EMRS.DataModel
{
    public enum IHDEnumClinicItemClass
    {
    }
}
