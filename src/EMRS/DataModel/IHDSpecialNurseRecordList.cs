/*
 * Gives List<IHDSpecialNurseRecord> its own name; all behaviour comes from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDSpecialNurseRecordList : List<IHDSpecialNurseRecord>
    {
    }
}
