/*
 * IHDExamResultStatusInfoList is List<IHDExamResultStatusInfo> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamResultStatusInfoList : List<IHDExamResultStatusInfo>
    {
    }
}
