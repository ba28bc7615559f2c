/*
 * IHDActLinkInfoList is List<IHDActLinkInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActLinkInfoList : List<IHDActLinkInfo>
    {
    }
}
