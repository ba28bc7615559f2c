/*
 * Derives from List<IHDOperation> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOperationList : List<IHDOperation>
    {
    }
}
