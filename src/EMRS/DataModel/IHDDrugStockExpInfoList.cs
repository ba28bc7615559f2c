/*
 * IHDDrugStockExpInfoList is List<IHDDrugStockExpInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugStockExpInfoList : List<IHDDrugStockExpInfo>
    {
    }
}
