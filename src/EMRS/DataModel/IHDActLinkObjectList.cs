/*
 * IHDActLinkObjectList is List<IHDActLinkObject> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDActLinkObjectList : List<IHDActLinkObject>
    {
    }
}
