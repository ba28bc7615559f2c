/*
 * IHDActDateList is List<IHDActDate> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActDateList : List<IHDActDate>
    {
    }
}
