/*
 * Gives List<IHDVisitInfo> its own type name; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDVisitInfoList : List<IHDVisitInfo>
    {
    }
}
