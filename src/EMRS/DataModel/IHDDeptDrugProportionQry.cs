/*
 * Declares the empty class IHDDeptDrugProportionQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeptDrugProportionQry
    {
    }
}
