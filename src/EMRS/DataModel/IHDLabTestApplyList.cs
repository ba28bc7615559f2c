/*
 * Derives from List<IHDLabTestApply>, adding nothing, so elements carry only their test number.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabTestApplyList : List<IHDLabTestApply>
    {
    }
}
