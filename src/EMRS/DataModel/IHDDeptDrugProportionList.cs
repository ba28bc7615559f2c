/*
 * IHDDeptDrugProportionList is List<IHDDeptDrugProportion> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeptDrugProportionList : List<IHDDeptDrugProportion>
    {
    }
}
