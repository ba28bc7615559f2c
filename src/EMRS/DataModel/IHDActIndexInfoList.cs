/*
 * IHDActIndexInfoList is List<IHDActIndexInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActIndexInfoList : List<IHDActIndexInfo>
    {
    }
}
