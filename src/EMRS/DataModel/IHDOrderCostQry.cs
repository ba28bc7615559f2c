/*
 * Carries the same five key properties as IHDOrderCost; unset int keys read as 0.
 */
namespace EMRS.DataModel
{
    public class IHDOrderCostQry
    {
        public int nItemNo { get; set; }
        public int nOrderNo { get; set; }
        public int nOrderSubNo { get; set; }
        public int nVisitID { get; set; }
        public string strPatientID { get; set; }
    }
}
