/*
 * Derives from List<IHDMROnLine> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMROnLineList : List<IHDMROnLine>
    {
    }
}
