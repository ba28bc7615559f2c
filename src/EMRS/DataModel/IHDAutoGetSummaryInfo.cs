/*
 * Declares the empty class IHDAutoGetSummaryInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDAutoGetSummaryInfo
    {
    }
}
