/*
 * Gives List<LANNEVELOutpMedrec> its own type name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class LANNEVELOutpMedrecList : List<LANNEVELOutpMedrec>
    {
    }
}
