/*
 * Derives from List<IHDInfectDiagRepInfo> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInfectDiagRepInfoList : List<IHDInfectDiagRepInfo>
    {
    }
}
