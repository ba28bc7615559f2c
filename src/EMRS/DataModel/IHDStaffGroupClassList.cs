/*
 * DoctorServiceClient.GetStaffGroupClassList fills this list through its out parameter; all
 * members come from List.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDStaffGroupClassList : List<IHDStaffGroupClass>
    {
    }
}
