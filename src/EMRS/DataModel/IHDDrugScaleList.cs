/*
 * IHDDrugScaleList is List<IHDDrugScale> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDrugScaleList : List<IHDDrugScale>
    {
    }
}
