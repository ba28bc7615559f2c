/*
 * Declares the empty class IHDFollowupVisitPlanQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDFollowupVisitPlanQry
    {
    }
}
