/*
 * Derives from List<IHDReckItemClassDictInfo> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDReckItemClassDictInfoList : List<IHDReckItemClassDictInfo>
    {
    }
}
