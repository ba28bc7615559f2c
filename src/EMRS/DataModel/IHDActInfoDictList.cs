/*
 * IHDActInfoDictList is List<IHDActInfoDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActInfoDictList : List<IHDActInfoDict>
    {
    }
}
