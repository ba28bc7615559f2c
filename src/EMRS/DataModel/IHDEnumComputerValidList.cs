/*
 * IHDEnumComputerValidList is List<IHDEnumComputerValid> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDEnumComputerValidList : List<IHDEnumComputerValid>
    {
    }
}
