/*
 * IHDDosageUnitList is List<IHDDosageUnit> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDosageUnitList : List<IHDDosageUnit>
    {
    }
}
