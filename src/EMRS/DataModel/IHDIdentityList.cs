/*
 * Subclasses List<IHDIdentity> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDIdentityList : List<IHDIdentity>
    {
    }
}
