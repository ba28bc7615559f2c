/*
 * IHDBedPatInfoList is List<IHDBedPatInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBedPatInfoList : List<IHDBedPatInfo>
    {
    }
}
