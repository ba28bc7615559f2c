/*
 * Subclasses List<IHDMediaLibraryInfo> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMediaLibraryInfoList : List<IHDMediaLibraryInfo>
    {
    }
}
