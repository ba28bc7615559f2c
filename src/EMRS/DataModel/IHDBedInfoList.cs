/*
 * IHDBedInfoList is List<IHDBedInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBedInfoList : List<IHDBedInfo>
    {
    }
}
