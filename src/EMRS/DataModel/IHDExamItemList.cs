/*
 * IHDExamItemList is List<IHDExamItem> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamItemList : List<IHDExamItem>
    {
    }
}
