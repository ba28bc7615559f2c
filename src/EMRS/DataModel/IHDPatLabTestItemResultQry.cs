/*
 * Pairs a patient id with a report item code, both plain strings.
 */
namespace EMRS.DataModel
{
    public class IHDPatLabTestItemResultQry
    {
        public string strPatientId { get; set; }
        public string strReportItemCode { get; set; }
    }
}
