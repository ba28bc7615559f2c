/*
 * Derives from List<IHDOrderSheetImageData> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDOrderSheetImageDataList : List<IHDOrderSheetImageData>
    {
    }
}
