/*
 * IHDChargeDetailList is List<IHDChargeDetail> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDChargeDetailList : List<IHDChargeDetail>
    {
    }
}
