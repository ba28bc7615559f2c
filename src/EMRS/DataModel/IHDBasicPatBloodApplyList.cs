/*
 * IHDBasicPatBloodApplyList is List<IHDBasicPatBloodApply> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBasicPatBloodApplyList : List<IHDBasicPatBloodApply>
    {
    }
}
