/*
 * Derives from List<IHDNurseMeal> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNurseMealList : List<IHDNurseMeal>
    {
    }
}
