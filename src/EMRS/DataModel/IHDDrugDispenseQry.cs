/*
 * Declares the empty class IHDDrugDispenseQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDispenseQry
    {
    }
}
