/*
 * IHDBloodComponentList is List<IHDBloodComponent> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBloodComponentList : List<IHDBloodComponent>
    {
    }
}
