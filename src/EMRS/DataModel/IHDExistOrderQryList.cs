/*
 * IHDExistOrderQryList is List<IHDExistOrderQry> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExistOrderQryList : List<IHDExistOrderQry>
    {
    }
}
