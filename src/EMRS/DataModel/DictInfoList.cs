/*
 * DictInfoList is List<DictInfo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class DictInfoList : List<DictInfo>
    {
    }
}
