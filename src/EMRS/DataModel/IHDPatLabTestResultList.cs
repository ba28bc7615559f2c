/*
 * Subclasses List<IHDPatLabTestResult> with no added members, so it behaves as that list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatLabTestResultList : List<IHDPatLabTestResult>
    {
    }
}
