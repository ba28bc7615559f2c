/*
 * Groups a DateTime, two strings and two lists, of visit IDs and IHDEnumRemindType values; both
 * lists start null, not empty.
 */
using System;
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDDeleteRemind
    {
        public DateTime dtStartDateTime { get; set; }
        public List<int> nListVisitID { get; set; }
        public string strPatientID { get; set; }
        public string strRemindIndex { get; set; }
        public List<IHDEnumRemindType> eListRemindType { get; set; }
    }
}
