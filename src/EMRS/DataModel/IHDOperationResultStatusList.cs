/*
 * Derives from List<IHDOperationResultStatus> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOperationResultStatusList : List<IHDOperationResultStatus>
    {
    }
}
