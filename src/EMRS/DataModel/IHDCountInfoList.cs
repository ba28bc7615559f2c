/*
 * IHDCountInfoList is List<IHDCountInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCountInfoList : List<IHDCountInfo>
    {
    }
}
