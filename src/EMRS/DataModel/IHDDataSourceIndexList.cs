/*
 * IHDDataSourceIndexList is List<IHDDataSourceIndex> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDataSourceIndexList : List<IHDDataSourceIndex>
    {
    }
}
