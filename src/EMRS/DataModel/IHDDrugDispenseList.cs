/*
 * IHDDrugDispenseList is List<IHDDrugDispense> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugDispenseList : List<IHDDrugDispense>
    {
    }
}
