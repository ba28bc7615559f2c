/*
 * IHDDeptYearCostsList is List<IHDDeptYearCosts> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeptYearCostsList : List<IHDDeptYearCosts>
    {
    }
}
