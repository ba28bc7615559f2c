/*
 * Derives from List<IHDPatInfoForCalculate> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatInfoForCalculateList : List<IHDPatInfoForCalculate>
    {
    }
}
