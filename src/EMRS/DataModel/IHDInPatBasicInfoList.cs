/*
 * Derives from List<IHDInPatBasicInfo> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInPatBasicInfoList : List<IHDInPatBasicInfo>
    {
    }
}
