/*
 * IHDDrugStorageDeptList is List<IHDDrugStorageDept> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugStorageDeptList : List<IHDDrugStorageDept>
    {
    }
}
