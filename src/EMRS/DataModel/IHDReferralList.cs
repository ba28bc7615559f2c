/*
 * Gives List<IHDReferral> its own type name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDReferralList : List<IHDReferral>
    {
    }
}
