/*
 * IHDDischargedMRlist is List<IHDDischargedMR> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDischargedMRlist : List<IHDDischargedMR>
    {
    }
}
