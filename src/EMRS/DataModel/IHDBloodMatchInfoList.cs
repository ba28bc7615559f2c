/*
 * IHDBloodMatchInfoList is List<IHDBloodMatchInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBloodMatchInfoList : List<IHDBloodMatchInfo>
    {
    }
}
