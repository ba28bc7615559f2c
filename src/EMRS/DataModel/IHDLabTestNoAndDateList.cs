/*
 * Derives from List<IHDLabTestNoAndDate> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabTestNoAndDateList : List<IHDLabTestNoAndDate>
    {
    }
}
