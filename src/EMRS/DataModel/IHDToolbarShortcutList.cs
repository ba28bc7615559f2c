/*
 * Gives List<IHDToolbarShortcut> its own type; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDToolbarShortcutList : List<IHDToolbarShortcut>
    {
    }
}
