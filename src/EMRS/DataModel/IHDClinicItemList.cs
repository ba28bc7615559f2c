/*
 * IHDClinicItemList is List<IHDClinicItem> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDClinicItemList : List<IHDClinicItem>
    {
    }
}
