/*
 * IHDAnaesthesiaList is List<IHDAnaesthesia> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDAnaesthesiaList : List<IHDAnaesthesia>
    {
    }
}
