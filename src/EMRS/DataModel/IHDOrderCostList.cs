/*
 * Subclasses List<IHDOrderCost> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderCostList : List<IHDOrderCost>
    {
    }
}
