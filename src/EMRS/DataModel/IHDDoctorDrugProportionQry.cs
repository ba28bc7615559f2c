/*
 * Declares the empty class IHDDoctorDrugProportionQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDoctorDrugProportionQry
    {
    }
}
