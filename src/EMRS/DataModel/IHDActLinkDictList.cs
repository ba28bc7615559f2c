/*
 * IHDActLinkDictList is List<IHDActLinkDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActLinkDictList : List<IHDActLinkDict>
    {
    }
}
