/*
 * Derives from List<IHDPatAllergicRec> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatAllergicRecList : List<IHDPatAllergicRec>
    {
    }
}
