/*
 * Describes one operation row: patient and visit keys, an operation number and date, and several
 * descriptive strings.
 */
using System;

namespace EMRS.DataModel
{
    public class IHDPatOperationInfo
    {
        /// <summary>
        /// DateTime is non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime dtOperationDate { get; set; }
        public int nOperationNo { get; set; }
        public int nVisitID { get; set; }
        public string strAnaesthesiaMethod { get; set; }
        public string strHeal { get; set; }
        public string strOperationCode { get; set; }
        public string strOperationDesc { get; set; }
        public string strOperator { get; set; }
        public string strPatientID { get; set; }
        public string strWoundGrade { get; set; }
    }
}
