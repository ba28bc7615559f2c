/*
 * IHDDiagCorrList is List<IHDDiagCorr> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDiagCorrList : List<IHDDiagCorr>
    {
    }
}
