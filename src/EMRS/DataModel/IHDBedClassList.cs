/*
 * IHDBedClassList is List<IHDBedClass> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDBedClassList : List<IHDBedClass>
    {
    }
}
