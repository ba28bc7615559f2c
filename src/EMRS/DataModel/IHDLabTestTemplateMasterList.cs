/*
 * Derives from List<IHDLabTestTemplateMaster> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDLabTestTemplateMasterList : List<IHDLabTestTemplateMaster>
    {
    }
}
