/*
 * Carries only a patient ID string, which stays null until set.
 */
namespace EMRS.DataModel
{
    public class IHDPatChargeInfoForCalculateQry
    {
        public string strPatientID { get; set; }
    }
}
