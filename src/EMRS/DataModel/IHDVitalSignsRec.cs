/*
 * Declares the IHDVitalSignsRec class in EMRS.DataModel; it carries no members.
 */
namespace EMRS.DataModel
{
    public class IHDVitalSignsRec
    {
    }
}
