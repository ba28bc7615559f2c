/*
 * Derives from List<IHDOperationReport> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOperationReportList : List<IHDOperationReport>
    {
    }
}
