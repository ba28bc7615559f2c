/*
 * IHDDataSourceDictList is List<IHDDataSourceDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDataSourceDictList : List<IHDDataSourceDict>
    {
    }
}
