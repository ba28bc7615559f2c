/*
 * IHDClinicMasterList is List<IHDClinicMaster> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDClinicMasterList : List<IHDClinicMaster>
    {
    }
}
