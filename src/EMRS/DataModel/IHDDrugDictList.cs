/*
 * IHDDrugDictList is List<IHDDrugDict> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugDictList : List<IHDDrugDict>
    {
    }
}
