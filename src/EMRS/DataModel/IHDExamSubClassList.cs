/*
 * IHDExamSubClassList is List<IHDExamSubClass> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamSubClassList : List<IHDExamSubClass>
    {
    }
}
