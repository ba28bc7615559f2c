/*
 * IHDClinicIndexList is List<IHDClinicIndex> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDClinicIndexList : List<IHDClinicIndex>
    {
    }
}
