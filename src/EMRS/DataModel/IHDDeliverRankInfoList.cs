/*
 * IHDDeliverRankInfoList is List<IHDDeliverRankInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeliverRankInfoList : List<IHDDeliverRankInfo>
    {
    }
}
