/*
 * Derives from List<IHDPatClass> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatClassList : List<IHDPatClass>
    {
    }
}
