/*
 * Declares the empty class IHDClinicRec; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicRec
    {
    }
}
