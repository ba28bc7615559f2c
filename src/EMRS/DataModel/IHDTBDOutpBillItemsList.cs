/*
 * Gives List<IHDTBDOutpBillItems> its own name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTBDOutpBillItemsList : List<IHDTBDOutpBillItems>
    {
    }
}
