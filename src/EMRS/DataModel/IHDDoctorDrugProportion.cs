/*
 * Declares the empty class IHDDoctorDrugProportion; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDoctorDrugProportion
    {
    }
}
