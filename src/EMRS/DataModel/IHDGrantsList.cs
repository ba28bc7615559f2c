/*
 * IHDGrantsList is List<IHDGrants> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDGrantsList : List<IHDGrants>
    {
    }
}
