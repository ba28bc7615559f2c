/*
 * IHDCancelSubmitMrRecList is List<IHDCancelSubmitMrRec> under its own name, adding nothing
 * further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDCancelSubmitMrRecList : List<IHDCancelSubmitMrRec>
    {
    }
}
