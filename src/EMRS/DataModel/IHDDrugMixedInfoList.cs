/*
 * IHDDrugMixedInfoList is List<IHDDrugMixedInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugMixedInfoList : List<IHDDrugMixedInfo>
    {
    }
}
