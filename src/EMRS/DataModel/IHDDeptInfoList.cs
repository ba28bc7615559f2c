/*
 * IHDDeptInfoList is List<IHDDeptInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeptInfoList : List<IHDDeptInfo>
    {
    }
}
