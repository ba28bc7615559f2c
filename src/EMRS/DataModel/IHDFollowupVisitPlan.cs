/*
 * Declares the empty class IHDFollowupVisitPlan; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDFollowupVisitPlan
    {
    }
}
