/*
 * Derives from List<IHDPatientAndVisitId> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatientAndVisitIdList : List<IHDPatientAndVisitId>
    {
    }
}
