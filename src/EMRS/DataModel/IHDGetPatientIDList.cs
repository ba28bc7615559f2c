/*
 * IHDGetPatientIDList is List<IHDGetPatientID> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDGetPatientIDList : List<IHDGetPatientID>
    {
    }
}
