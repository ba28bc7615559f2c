/*
 * Subclasses List<IHDOrderSheetImage> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderSheetImageList : List<IHDOrderSheetImage>
    {
    }
}
