/*
 * Derives from List<IHDPatRecord> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatRecordList : List<IHDPatRecord>
    {
    }
}
