/*
 * Declares IHDTBClinicTypeDict in EMRS.DataModel; it has no fields or methods.
 */
namespace EMRS.DataModel
{
    public class IHDTBClinicTypeDict
    {
    }
}
