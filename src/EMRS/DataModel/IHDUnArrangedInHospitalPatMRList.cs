/*
 * Gives List<IHDUnArrangedInHospitalPatMR> its own type; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDUnArrangedInHospitalPatMRList : List<IHDUnArrangedInHospitalPatMR>
    {
    }
}
