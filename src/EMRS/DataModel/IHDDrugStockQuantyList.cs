/*
 * IHDDrugStockQuantyList is List<IHDDrugStockQuanty> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugStockQuantyList : List<IHDDrugStockQuanty>
    {
    }
}
