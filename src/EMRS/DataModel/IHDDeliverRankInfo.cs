/*
 * Declares the empty class IHDDeliverRankInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeliverRankInfo
    {
    }
}
