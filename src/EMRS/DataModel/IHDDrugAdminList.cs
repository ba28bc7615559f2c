/*
 * IHDDrugAdminList is List<IHDDrugAdmin> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugAdminList : List<IHDDrugAdmin>
    {
    }
}
