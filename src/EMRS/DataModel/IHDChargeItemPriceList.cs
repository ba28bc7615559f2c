/*
 * IHDChargeItemPriceList is List<IHDChargeItemPrice> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDChargeItemPriceList : List<IHDChargeItemPrice>
    {
    }
}
