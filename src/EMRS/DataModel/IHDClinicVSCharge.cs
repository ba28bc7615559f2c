/*
 * Declares the empty class IHDClinicVSCharge; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicVSCharge
    {
    }
}
