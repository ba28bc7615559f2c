/*
 * IHDDiagnosisTypeList is List<IHDDiagnosisType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDiagnosisTypeList : List<IHDDiagnosisType>
    {
    }
}
