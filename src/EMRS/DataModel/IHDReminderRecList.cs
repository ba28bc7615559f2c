/*
 * Gives List<IHDReminderRec> its own type name; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDReminderRecList : List<IHDReminderRec>
    {
    }
}
