/*
 * Subclasses List<IHDPatBasicInfo> without adding members, so it acts as a plain list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatBasicInfoList : List<IHDPatBasicInfo>
    {
    }
}
