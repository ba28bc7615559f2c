/*
 * Gives List<IHDSex> its own type name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDSexList : List<IHDSex>
    {
    }
}
