/*
 * Subclasses List<IHDInPatInsuranceInfo> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInPatInsuranceInfoList : List<IHDInPatInsuranceInfo>
    {
    }
}
