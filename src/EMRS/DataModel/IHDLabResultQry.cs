/*
 * Carries one patient id string, null until a caller assigns it.
 */
namespace EMRS.DataModel
{
    public class IHDLabResultQry
    {
        public string strPatientId { get; set; }
    }
}
