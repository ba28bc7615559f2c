/*
 * Declares IHDVitalSignsQry, plural, beside IHDVitalSignQry; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDVitalSignsQry
    {
    }
}
