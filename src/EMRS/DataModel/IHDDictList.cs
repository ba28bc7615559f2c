/*
 * IHDDictList is List<IHDDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDictList : List<IHDDict>
    {
    }
}
