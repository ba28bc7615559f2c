/*
 * Gives List<IHDUserOrder> its own name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDUserOrderList : List<IHDUserOrder>
    {
    }
}
