/*
 * Gives List<IHDTBDOutpOrderDesc> its own type name; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTBDOutpOrderDescList : List<IHDTBDOutpOrderDesc>
    {
    }
}
