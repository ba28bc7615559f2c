/*
 * IHDDeliverRankList is List<IHDDeliverRank> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeliverRankList : List<IHDDeliverRank>
    {
    }
}
