/*
 * Subclasses List<IHDNurseRecordImageSheet> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNurseRecordImageSheetList : List<IHDNurseRecordImageSheet>
    {
    }
}
