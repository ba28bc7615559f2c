/*
 * IHDExamTemplateList is List<IHDExamTemplate> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamTemplateList : List<IHDExamTemplate>
    {
    }
}
