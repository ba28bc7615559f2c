/*
 * Subclasses List<IHDLabSheet> without extra members, so it works as an ordinary list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabSheetList : List<IHDLabSheet>
    {
    }
}
