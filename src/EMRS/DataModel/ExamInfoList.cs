/*
 * ExamInfoList is List<ExamInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class ExamInfoList : List<ExamInfo>
    {
    }
}
