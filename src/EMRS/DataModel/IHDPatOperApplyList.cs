/*
 * Derives from List<IHDPatOperApply> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatOperApplyList : List<IHDPatOperApply>
    {
    }
}
