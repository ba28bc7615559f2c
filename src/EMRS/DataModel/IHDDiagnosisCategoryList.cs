/*
 * IHDDiagnosisCategoryList is List<IHDDiagnosisCategory> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDiagnosisCategoryList : List<IHDDiagnosisCategory>
    {
    }
}
