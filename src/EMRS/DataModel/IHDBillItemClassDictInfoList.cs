/*
 * IHDBillItemClassDictInfoList is List<IHDBillItemClassDictInfo> under its own name, adding
 * nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBillItemClassDictInfoList : List<IHDBillItemClassDictInfo>
    {
    }
}
