/*
 * Declares the empty class IHDDeptDrugProportion; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptDrugProportion
    {
    }
}
