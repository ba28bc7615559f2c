/*
 * Gives List<IHDRemindCaptionQry> its own type; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRemindCaptionQryList : List<IHDRemindCaptionQry>
    {
    }
}
