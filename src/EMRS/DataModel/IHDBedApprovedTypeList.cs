/*
 * IHDBedApprovedTypeList is List<IHDBedApprovedType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBedApprovedTypeList : List<IHDBedApprovedType>
    {
    }
}
