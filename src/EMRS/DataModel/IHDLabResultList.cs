/*
 * Derives from List<IHDLabResult> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabResultList : List<IHDLabResult>
    {
    }
}
