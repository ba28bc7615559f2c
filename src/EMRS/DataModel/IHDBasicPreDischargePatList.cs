/*
 * IHDBasicPreDischargePatList is List<IHDBasicPreDischargePat> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBasicPreDischargePatList : List<IHDBasicPreDischargePat>
    {
    }
}
