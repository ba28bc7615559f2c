/*
 * ADTLogList is List<ADTLog> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class ADTLogList : List<ADTLog>
    {
    }
}
