/*
 * Derives from List<IHDIllPatientNurseRecordPlan> and adds nothing to the inherited list
 * operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDIllPatientNurseRecordPlanList : List<IHDIllPatientNurseRecordPlan>
    {
    }
}
