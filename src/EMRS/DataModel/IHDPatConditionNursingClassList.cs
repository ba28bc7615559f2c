/*
 * Subclasses List<IHDPatConditionNursingClass> without adding members, so it acts as a plain list.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatConditionNursingClassList : List<IHDPatConditionNursingClass>
    {
    }
}
