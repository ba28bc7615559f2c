/*
 * Holds three string auto-properties with no checks; each one reads null until set.
 */
namespace EMRS.DataModel
{
    public class IHDUserOrder
    {
        public string strGroupOrderID { get; set; }
        public string strTitle { get; set; }
        public string strDBUser { get; set; }
    }
}
