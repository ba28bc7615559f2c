/*
 * Derives from List<IHDPatOperationInfoSummary> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatOperationInfoSummaryList : List<IHDPatOperationInfoSummary>
    {
    }
}
