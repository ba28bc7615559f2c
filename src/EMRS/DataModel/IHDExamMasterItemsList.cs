/*
 * IHDExamMasterItemsList is List<IHDExamMasterItems> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamMasterItemsList : List<IHDExamMasterItems>
    {
    }
}
