/*
 * IHDDoctorDrugProportionList is List<IHDDoctorDrugProportion> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDoctorDrugProportionList : List<IHDDoctorDrugProportion>
    {
    }
}
