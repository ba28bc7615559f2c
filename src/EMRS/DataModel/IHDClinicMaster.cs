/*
 * Declares the empty class IHDClinicMaster; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicMaster
    {
    }
}
