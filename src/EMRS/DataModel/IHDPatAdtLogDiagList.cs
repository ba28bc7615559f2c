/*
 * Derives from List<IHDPatAdtLogDiag> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatAdtLogDiagList : List<IHDPatAdtLogDiag>
    {
    }
}
