/*
 * IHDEnumPatStatusChgList is List<IHDEnumPatStatusChg> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDEnumPatStatusChgList : List<IHDEnumPatStatusChg>
    {
    }
}
