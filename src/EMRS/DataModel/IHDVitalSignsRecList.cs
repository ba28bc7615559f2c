/*
 * Gives List<IHDVitalSignsRec> its own type; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDVitalSignsRecList : List<IHDVitalSignsRec>
    {
    }
}
