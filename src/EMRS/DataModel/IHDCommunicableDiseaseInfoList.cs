/*
 * IHDCommunicableDiseaseInfoList is List<IHDCommunicableDiseaseInfo> under its own name, adding
 * nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCommunicableDiseaseInfoList : List<IHDCommunicableDiseaseInfo>
    {
    }
}
