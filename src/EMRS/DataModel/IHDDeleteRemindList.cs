/*
 * IHDDeleteRemindList is List<IHDDeleteRemind> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeleteRemindList : List<IHDDeleteRemind>
    {
    }
}
