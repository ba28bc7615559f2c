/*
 * IHDHealList is List<IHDHeal> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDHealList : List<IHDHeal>
    {
    }
}
