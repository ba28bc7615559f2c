/*
 * Derives from List<IHDOutpPresc> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOutpPrescList : List<IHDOutpPresc>
    {
    }
}
