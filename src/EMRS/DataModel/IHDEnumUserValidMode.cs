/*
 * CMP is 0 and Password is 1, so an unassigned value of this enum means CMP.
 */
namespace EMRS.DataModel
{
    public enum IHDEnumUserValidMode
    {
        CMP,
        Password
    }
}
