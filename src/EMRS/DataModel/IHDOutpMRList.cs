/*
 * Derives from List<IHDOutpMR> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOutpMRList : List<IHDOutpMR>
    {
    }
}
