/*
 * Subclasses List<IHDPatStatusChg> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatStatusChgList : List<IHDPatStatusChg>
    {
    }
}
