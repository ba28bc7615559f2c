/*
 * IHDActClassDictList is List<IHDActClassDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActClassDictList : List<IHDActClassDict>
    {
    }
}
