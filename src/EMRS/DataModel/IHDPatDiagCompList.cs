/*
 * Derives from List<IHDPatDiagComp> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatDiagCompList : List<IHDPatDiagComp>
    {
    }
}
