/*
 * Derives from List<IHDHuanyaoRec> and adds nothing, so only the inherited list operations apply.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDHuanyaoRecList : List<IHDHuanyaoRec>
    {
    }
}
