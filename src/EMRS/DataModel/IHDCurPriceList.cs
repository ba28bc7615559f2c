/*
 * IHDCurPriceList is List<IHDCurPrice> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCurPriceList : List<IHDCurPrice>
    {
    }
}
