/*
 * IHDDeptCostsList is List<IHDDeptCosts> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeptCostsList : List<IHDDeptCosts>
    {
    }
}
