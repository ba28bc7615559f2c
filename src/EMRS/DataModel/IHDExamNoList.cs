/*
 * IHDExamNoList is List<IHDExamNo> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamNoList : List<IHDExamNo>
    {
    }
}
