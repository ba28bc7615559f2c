/*
 * Gives List<IHDSubmitRecord> its own type; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDSubmitRecordList : List<IHDSubmitRecord>
    {
    }
}
