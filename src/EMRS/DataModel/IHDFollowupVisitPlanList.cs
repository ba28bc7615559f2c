/*
 * IHDFollowupVisitPlanList is List<IHDFollowupVisitPlan> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDFollowupVisitPlanList : List<IHDFollowupVisitPlan>
    {
    }
}
