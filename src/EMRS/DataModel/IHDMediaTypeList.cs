/*
 * Derives from List<IHDMediaType> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDMediaTypeList : List<IHDMediaType>
    {
    }
}
