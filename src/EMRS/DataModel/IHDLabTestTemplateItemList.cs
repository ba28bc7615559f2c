/*
 * Subclasses List<IHDLabTestTemplateItem> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabTestTemplateItemList : List<IHDLabTestTemplateItem>
    {
    }
}
