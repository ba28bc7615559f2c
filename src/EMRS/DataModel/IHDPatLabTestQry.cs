/*
 * Holds a patient id, visit date and numbers, and an in-patient flag defaulting to false.
 */
using System;

namespace EMRS.DataModel
{
    public class IHDPatLabTestQry
    {
        public string strPatID { get; set; }
        public DateTime? dtVisitDate { get; set; }
        public int? nVisitNo { get; set; }
        public bool bIsInPat { get; set; }
        public int? nVisitID { get; set; }
    }
}
