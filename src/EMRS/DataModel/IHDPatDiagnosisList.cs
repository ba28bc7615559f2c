/*
 * Subclasses List<IHDPatDiagnosis> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatDiagnosisList : List<IHDPatDiagnosis>
    {
    }
}
