/*
 * Derives from List<IHDPatientStatus> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatientStatusList : List<IHDPatientStatus>
    {
    }
}
