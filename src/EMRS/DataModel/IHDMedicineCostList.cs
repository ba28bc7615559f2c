/*
 * Derives from List<IHDMedicineCost> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMedicineCostList : List<IHDMedicineCost>
    {
    }
}
