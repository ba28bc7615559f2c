/*
 * Declares the empty class IHDDeliverRank; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDeliverRank
    {
    }
}
