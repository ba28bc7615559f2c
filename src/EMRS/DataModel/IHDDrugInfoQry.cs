/*
 * Declares the empty class IHDDrugInfoQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugInfoQry
    {
    }
}
