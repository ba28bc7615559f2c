/*
 * Derives from List<IHDNormalNurseRecordSheet> and adds no members beyond the inherited list
 * behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNormalNurseRecordSheetList : List<IHDNormalNurseRecordSheet>
    {
    }
}
