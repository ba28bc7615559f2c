/*
 * Declares the empty class IHDAutoGetSummaryInfoQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDAutoGetSummaryInfoQry
    {
    }
}
