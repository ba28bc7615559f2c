/*
 * Derives from List<IHDPatBloodTest> and adds nothing to the inherited list operations.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatBloodTestList : List<IHDPatBloodTest>
    {
    }
}
