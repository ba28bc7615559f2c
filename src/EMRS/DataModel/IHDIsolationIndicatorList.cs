/*
 * Derives from List<IHDIsolationIndicator> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDIsolationIndicatorList : List<IHDIsolationIndicator>
    {
    }
}
