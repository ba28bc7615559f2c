/*
 * Declares the empty class IHDDrugStockExpInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStockExpInfo
    {
    }
}
