/*
 * Gives List<IHDRemind> its own name, so it keeps the records in insertion order.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRemindList : List<IHDRemind>
    {
    }
}
