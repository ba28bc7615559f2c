/*
 * IHDADTPatList is List<IHDADTPat> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDADTPatList : List<IHDADTPat>
    {
    }
}
