/*
 * Derives from List<IHDMidecalCosts> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMidecalCostsList : List<IHDMidecalCosts>
    {
    }
}
