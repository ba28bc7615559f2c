/*
 * Subclasses List<IHDICD> without extra members, so it works as an ordinary generic list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDICDList : List<IHDICD>
    {
    }
}
