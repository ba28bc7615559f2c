/*
 * Subclasses List<IHDPatOperationInfo> without extra members, so it works as an ordinary list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatOperationInfoList : List<IHDPatOperationInfo>
    {
    }
}
