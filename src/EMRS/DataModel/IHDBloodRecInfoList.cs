/*
 * IHDBloodRecInfoList is List<IHDBloodRecInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBloodRecInfoList : List<IHDBloodRecInfo>
    {
    }
}
