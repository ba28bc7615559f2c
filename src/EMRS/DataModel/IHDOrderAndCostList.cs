/*
 * Derives from List<IHDOrderAndCost> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderAndCostList : List<IHDOrderAndCost>
    {
    }
}
