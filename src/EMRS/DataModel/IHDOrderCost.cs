/*
 * Holds one cost row keyed by patient, visit, order, sub-order and item numbers, with quantity and
 * money amounts as doubles.
 */
namespace EMRS.DataModel
{
    public class IHDOrderCost
    {
        public double dAmount { get; set; }
        public double dCosts { get; set; }
        public double dTotalAmount { get; set; }
        /// <summary>
        /// These int keys are non-nullable, so an unset key reads as 0.
        /// </summary>
        public int nItemNo { get; set; }
        public int nOrderNo { get; set; }
        public int nOrderSubNo { get; set; }
        public int nVisitID { get; set; }
        public string strItemCode { get; set; }
        public string strItemName { get; set; }
        public string strItemSpec { get; set; }
        public string strPatientID { get; set; }
        public string strUnits { get; set; }
        public IHDEnumChargeItemClass eChargeItemClass { get; set; }
    }
}
