/*
 * IHDClinicRecList is List<IHDClinicRec> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDClinicRecList : List<IHDClinicRec>
    {
    }
}
