/*
 * Carries two strings, strPatientId and strReportItemCode, both null unless assigned.
 */
namespace EMRS.DataModel
{
    public class IHDGetSpecimenQry
    {
        public string strPatientId { get; set; }
        public string strReportItemCode { get; set; }
    }
}
