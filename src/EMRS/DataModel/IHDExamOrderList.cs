/*
 * IHDExamOrderList is List<IHDExamOrder> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamOrderList : List<IHDExamOrder>
    {
    }
}
