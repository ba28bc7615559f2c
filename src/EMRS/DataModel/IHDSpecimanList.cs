/*
 * Gives List<IHDSpeciman> its own type; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDSpecimanList : List<IHDSpeciman>
    {
    }
}
