/*
 * Declares the empty class IHDDoctorDrugInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDoctorDrugInfo
    {
    }
}
