/*
 * Derives from List<IHDLabSheetItem> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabSheetItemList : List<IHDLabSheetItem>
    {
    }
}
