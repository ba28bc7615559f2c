/*
 * IHDActQueryList is List<IHDActQuery> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActQueryList : List<IHDActQuery>
    {
    }
}
