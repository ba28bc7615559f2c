/*
 * IHDExamTemplateItemList is List<IHDExamTemplateItem> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamTemplateItemList : List<IHDExamTemplateItem>
    {
    }
}
