/*
 * Gives List<IHDTBClinicTypeDict> its own type name; all members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTBClinicTypeDictList : List<IHDTBClinicTypeDict>
    {
    }
}
