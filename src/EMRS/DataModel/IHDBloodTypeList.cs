/*
 * IHDBloodTypeList is List<IHDBloodType> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBloodTypeList : List<IHDBloodType>
    {
    }
}
