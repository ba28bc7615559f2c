/*
 * IHDExamMasterItemReportList is List<IHDExamMasterItemReport> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamMasterItemReportList : List<IHDExamMasterItemReport>
    {
    }
}
