/*
 * Derives from List<IHDInpBillDetail>, adding nothing, so each element keeps only its two
 * properties.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDInpBillDetailList : List<IHDInpBillDetail>
    {
    }
}
