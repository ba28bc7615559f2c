/*
 * IHDDoctorDrugInfoList is List<IHDDoctorDrugInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDoctorDrugInfoList : List<IHDDoctorDrugInfo>
    {
    }
}
