/*
 * IHBillUnitsList is List<IHBillUnits> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHBillUnitsList : List<IHBillUnits>
    {
    }
}
