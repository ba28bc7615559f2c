/*
 * IHDDocOrderPatInfoList is List<IHDDocOrderPatInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDocOrderPatInfoList : List<IHDDocOrderPatInfo>
    {
    }
}
