/*
 * IHDDrugStockInfoList is List<IHDDrugStockInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugStockInfoList : List<IHDDrugStockInfo>
    {
    }
}
