/*
 * Holds one remind record as plain auto-properties, with no validation or logic of its own, so any
 * combination of values can be set.
 */
using System;

namespace EMRS.DataModel
{
    public class IHDRemind
    {
        /// <summary>
        /// The DateTime properties are value types: one left unset reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime dtRemindDateTime { get; set; }
        public DateTime dtStartDateTime { get; set; }
        public DateTime dtVisitDate { get; set; }
        public long lRemindID { get; set; }
        public int nDeleteFlag { get; set; }
        public int nRepeatInterval { get; set; }
        public int nVisitID { get; set; }
        public int nVisitNo { get; set; }
        public string strDeleteUserID { get; set; }
        public string strDeleteUserName { get; set; }
        public string strPatientID { get; set; }
        public string strRemindDepict { get; set; }
        public string strRemindIndex { get; set; }
        public string strRemindTypeName { get; set; }
        public string strRemindUserID { get; set; }
        public string strRemindUserName { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no remind type; reading .Value while HasValue is false
        /// throws InvalidOperationException.
        /// </summary>
        public IHDEnumRemindType? eRemindType { get; set; }
    }
}
