/*
 * Derives from List<IHDINPatientInfo> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDINPatientInfoList : List<IHDINPatientInfo>
    {
    }
}
