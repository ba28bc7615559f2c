/*
 * Gives List<IHDWaitQueueInfo> its own name; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDWaitQueueInfoList : List<IHDWaitQueueInfo>
    {
    }
}
