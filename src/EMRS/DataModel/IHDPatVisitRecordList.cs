/*
 * Derives from List<IHDPatVisitRecord> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatVisitRecordList : List<IHDPatVisitRecord>
    {
    }
}
