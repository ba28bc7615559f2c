/*
 * Derives from List<IHDPatTransferInfo> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatTransferInfoList : List<IHDPatTransferInfo>
    {
    }
}
