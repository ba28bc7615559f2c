/*
 * IHDChangeBedList is List<IHDChangeBed> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDChangeBedList : List<IHDChangeBed>
    {
    }
}
