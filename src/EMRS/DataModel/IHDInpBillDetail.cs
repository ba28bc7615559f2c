/*
 * Holds a patient id string and a nullable visit number, null when unset.
 */
namespace EMRS.DataModel
{
    public class IHDInpBillDetail
    {
        public string strPatientId { get; set; }
        public int? nVisitId { get; set; }
    }
}
