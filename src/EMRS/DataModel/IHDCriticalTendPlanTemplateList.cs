/*
 * IHDCriticalTendPlanTemplateList is List<IHDCriticalTendPlanTemplate> under its own name, adding
 * nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCriticalTendPlanTemplateList : List<IHDCriticalTendPlanTemplate>
    {
    }
}
