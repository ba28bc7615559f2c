/*
 * IHDCareReportList is List<IHDCareReport> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCareReportList : List<IHDCareReport>
    {
    }
}
