/*
 * IHDExamClassList is List<IHDExamClass> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamClassList : List<IHDExamClass>
    {
    }
}
