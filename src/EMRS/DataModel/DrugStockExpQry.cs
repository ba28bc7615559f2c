/*
 * Declares the empty class DrugStockExpQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class DrugStockExpQry
    {
    }
}
