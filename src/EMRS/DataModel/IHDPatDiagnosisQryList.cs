/*
 * Derives from List<IHDPatDiagnosisQry>; since that element type is empty, entries carry no
 * values.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatDiagnosisQryList : List<IHDPatDiagnosisQry>
    {
    }
}
