/*
 * ActIndexList is List<ActIndex> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class ActIndexList : List<ActIndex>
    {
    }
}
