/*
 * IHDCostsAndDateList is List<IHDCostsAndDate> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCostsAndDateList : List<IHDCostsAndDate>
    {
    }
}
