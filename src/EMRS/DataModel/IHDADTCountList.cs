/*
 * IHDADTCountList is List<IHDADTCount> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDADTCountList : List<IHDADTCount>
    {
    }
}
