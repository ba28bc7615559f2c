/*
 * Derives from List<IHDRISCurrentPrice> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDRISCurrentPriceList : List<IHDRISCurrentPrice>
    {
    }
}
