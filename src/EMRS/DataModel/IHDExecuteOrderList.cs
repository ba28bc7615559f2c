/*
 * IHDExecuteOrderList is List<IHDExecuteOrder> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExecuteOrderList : List<IHDExecuteOrder>
    {
    }
}
