/*
 * IHDGroupOrderItemList is List<IHDGroupOrderItem> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDGroupOrderItemList : List<IHDGroupOrderItem>
    {
    }
}
