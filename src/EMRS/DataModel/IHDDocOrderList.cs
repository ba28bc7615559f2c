/*
 * IHDDocOrderList is List<IHDDocOrder> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDocOrderList : List<IHDDocOrder>
    {
    }
}
