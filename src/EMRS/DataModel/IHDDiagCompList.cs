/*
 * IHDDiagCompList is List<IHDDiagComp> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDiagCompList : List<IHDDiagComp>
    {
    }
}
