/*
 * IHDActIndexTempList is List<IHDActIndexTemp> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActIndexTempList : List<IHDActIndexTemp>
    {
    }
}
