/*
 * Derives from List<IHDOrderCosts> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderCostsList : List<IHDOrderCosts>
    {
    }
}
