/*
 * IHDAutoGetSummaryInfoList is List<IHDAutoGetSummaryInfo> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDAutoGetSummaryInfoList : List<IHDAutoGetSummaryInfo>
    {
    }
}
