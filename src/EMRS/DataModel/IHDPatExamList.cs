/*
 * Derives from List<IHDPatExam> and adds no members beyond the inherited list behavior.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatExamList : List<IHDPatExam>
    {
    }
}
