/*
 * Subclasses List<IHDNormalOrSpecialImageSheet> without adding members, so it acts as a plain
 * list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDNormalOrSpecialImageSheetList : List<IHDNormalOrSpecialImageSheet>
    {
    }
}
