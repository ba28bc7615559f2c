/*
 * IHDDrugDispenseRecList is List<IHDDrugDispenseRec> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugDispenseRecList : List<IHDDrugDispenseRec>
    {
    }
}
