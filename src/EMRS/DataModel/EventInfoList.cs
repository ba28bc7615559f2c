/*
 * EventInfoList is List<EventInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class EventInfoList : List<EventInfo>
    {
    }
}
