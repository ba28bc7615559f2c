/*
 * Subclasses List<IHDPatientQry>; since that element type is empty, entries carry no values.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDPatientQryList : List<IHDPatientQry>
    {
    }
}
