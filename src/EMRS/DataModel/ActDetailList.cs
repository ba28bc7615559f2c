/*
 * ActDetailList is List<ActDetail> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class ActDetailList : List<ActDetail>
    {
    }
}
