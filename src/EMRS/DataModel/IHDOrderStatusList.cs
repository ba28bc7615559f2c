/*
 * Derives from List<IHDOrderStatus> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderStatusList : List<IHDOrderStatus>
    {
    }
}
