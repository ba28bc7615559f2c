/*
 * Holds four string properties, computer name, strHDID, IP address and MAC address, each null
 * until assigned.
 */
namespace EMRS.DataModel
{
    public class IHDComputerInfoQry
    {
        public string strComputerName { get; set; }
        public string strHDID { get; set; }
        public string strIPAddress { get; set; }
        public string strMacAddress { get; set; }
    }
}
