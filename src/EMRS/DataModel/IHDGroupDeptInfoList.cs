/*
 * IHDGroupDeptInfoList is List<IHDGroupDeptInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDGroupDeptInfoList : List<IHDGroupDeptInfo>
    {
    }
}
