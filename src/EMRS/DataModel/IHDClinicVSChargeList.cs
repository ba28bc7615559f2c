/*
 * IHDClinicVSChargeList is List<IHDClinicVSCharge> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDClinicVSChargeList : List<IHDClinicVSCharge>
    {
    }
}
