/*
 * IHDGroupOrderList is List<IHDGroupOrder> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDGroupOrderList : List<IHDGroupOrder>
    {
    }
}
