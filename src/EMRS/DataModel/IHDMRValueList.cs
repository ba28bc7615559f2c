/*
 * Derives from List<IHDMRValue> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMRValueList : List<IHDMRValue>
    {
    }
}
