/*
 * Declares IHDVitalSignQry, singular, beside IHDVitalSignsQry; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDVitalSignQry
    {
    }
}
