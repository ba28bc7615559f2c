/*
 * IHDAppUpdateInfoList is List<IHDAppUpdateInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDAppUpdateInfoList : List<IHDAppUpdateInfo>
    {
    }
}
