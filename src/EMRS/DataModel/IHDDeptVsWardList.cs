/*
 * IHDDeptVsWardList is List<IHDDeptVsWard> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeptVsWardList : List<IHDDeptVsWard>
    {
    }
}
