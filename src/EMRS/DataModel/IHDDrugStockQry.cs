/*
 * Declares the empty class IHDDrugStockQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStockQry
    {
    }
}
