/*
 * IHDCriticalNurseRecordSheetList is List<IHDCriticalNurseRecordSheet> under its own name, adding
 * nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCriticalNurseRecordSheetList : List<IHDCriticalNurseRecordSheet>
    {
    }
}
