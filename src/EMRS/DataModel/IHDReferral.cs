/*
 * Declares the IHDReferral class in EMRS.DataModel; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDReferral
    {
    }
}
