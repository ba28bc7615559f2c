/*
 * Derives from List<IHDPriceItem> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPriceItemList : List<IHDPriceItem>
    {
    }
}
