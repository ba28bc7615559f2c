/*
 * IHDActSubClassDictList is List<IHDActSubClassDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActSubClassDictList : List<IHDActSubClassDict>
    {
    }
}
