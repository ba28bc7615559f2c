/*
 * Subclasses List<IHDHospitalIndex> without adding members, so it behaves exactly as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDHospitalIndexList : List<IHDHospitalIndex>
    {
    }
}
