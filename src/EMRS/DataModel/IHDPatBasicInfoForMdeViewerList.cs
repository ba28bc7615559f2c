/*
 * Derives from List<IHDPatBasicInfoForMdeViewer> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatBasicInfoForMdeViewerList : List<IHDPatBasicInfoForMdeViewer>
    {
    }
}
