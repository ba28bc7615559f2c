/*
 * Declares the empty class IHDDrugStockInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStockInfo
    {
    }
}
