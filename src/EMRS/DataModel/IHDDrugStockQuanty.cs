/*
 * Declares the empty class IHDDrugStockQuanty; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugStockQuanty
    {
    }
}
