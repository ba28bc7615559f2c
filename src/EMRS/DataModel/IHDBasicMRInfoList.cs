/*
 * IHDBasicMRInfoList is List<IHDBasicMRInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBasicMRInfoList : List<IHDBasicMRInfo>
    {
    }
}
