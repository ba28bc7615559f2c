/*
 * Derives from List<IHDNursingOrder> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNursingOrderList : List<IHDNursingOrder>
    {
    }
}
