/*
 * Derives from List<IHDOutpTreat> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOutpTreatList : List<IHDOutpTreat>
    {
    }
}
