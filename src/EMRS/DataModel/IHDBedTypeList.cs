/*
 * IHDBedTypeList is List<IHDBedType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBedTypeList : List<IHDBedType>
    {
    }
}
