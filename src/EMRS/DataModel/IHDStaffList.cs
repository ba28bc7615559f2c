/*
 * DoctorServiceClient.GetStaffList and GetStaffListByJob return this list through an out
 * parameter.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDStaffList : List<IHDStaff>
    {
    }
}
