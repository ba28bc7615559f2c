/*
 * IHDChargeTypeList is List<IHDChargeType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDChargeTypeList : List<IHDChargeType>
    {
    }
}
