/*
 * IHDExamApplyAssistList is List<IHDExamApplyAssist> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamApplyAssistList : List<IHDExamApplyAssist>
    {
    }
}
