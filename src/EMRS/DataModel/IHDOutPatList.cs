/*
 * Derives from List<IHDOutPat> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOutPatList : List<IHDOutPat>
    {
    }
}
