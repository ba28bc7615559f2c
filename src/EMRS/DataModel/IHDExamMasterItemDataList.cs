/*
 * IHDExamMasterItemDataList is List<IHDExamMasterItemData> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamMasterItemDataList : List<IHDExamMasterItemData>
    {
    }
}
