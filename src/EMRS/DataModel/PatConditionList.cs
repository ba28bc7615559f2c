/*
 * Gives List<PatCondition> its own type; every member is inherited from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class PatConditionList : List<PatCondition>
    {
    }
}
