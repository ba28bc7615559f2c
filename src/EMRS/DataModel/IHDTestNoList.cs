/*
 * Gives List<IHDTestNo> its own type name; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDTestNoList : List<IHDTestNo>
    {
    }
}
