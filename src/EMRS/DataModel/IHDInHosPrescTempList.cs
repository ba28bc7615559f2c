/*
 * Derives from List<IHDInHosPrescTemp> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInHosPrescTempList : List<IHDInHosPrescTemp>
    {
    }
}
