/*
 * Derives from List<IHDPreDischargePat> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPreDischargePatList : List<IHDPreDischargePat>
    {
    }
}
