/*
 * Gives List<IHDTimeLine> its own name; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTimeLineList : List<IHDTimeLine>
    {
    }
}
