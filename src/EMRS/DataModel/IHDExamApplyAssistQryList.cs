/*
 * IHDExamApplyAssistQryList is List<IHDExamApplyAssistQry> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamApplyAssistQryList : List<IHDExamApplyAssistQry>
    {
    }
}
