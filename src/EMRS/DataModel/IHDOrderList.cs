/*
 * Derives from List<IHDOrder> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderList : List<IHDOrder>
    {
    }
}
