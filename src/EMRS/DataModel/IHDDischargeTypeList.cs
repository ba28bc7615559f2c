/*
 * IHDDischargeTypeList is List<IHDDischargeType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDischargeTypeList : List<IHDDischargeType>
    {
    }
}
