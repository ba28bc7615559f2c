/*
 * Derives from List<IHDInpPresc> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInpPrescList : List<IHDInpPresc>
    {
    }
}
