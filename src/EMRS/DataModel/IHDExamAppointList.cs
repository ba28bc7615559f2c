/*
 * IHDExamAppointList is List<IHDExamAppoint> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDExamAppointList : List<IHDExamAppoint>
    {
    }
}
