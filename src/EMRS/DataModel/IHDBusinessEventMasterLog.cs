/*
 * Carries five settable properties, two ints and three ID strings; a new instance holds zeros and
 * nulls until they are assigned.
 */
namespace EMRS.DataModel
{
    public class IHDBusinessEventMasterLog
    {
        public int nBusinessMasterType { get; set; }
        public string strClientID { get; set; }
        public string strComputerID { get; set; }
        public string strUserID { get; set; }
        public int nBusinessResult { get; set; }
    }
}
