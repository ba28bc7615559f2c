/*
 * Carries item, unit, operator and start-time filter values; nullable ones default to null,
 * strings to null references.
 */
using System;

namespace EMRS.DataModel
{
    public class IHDInpBillDetailQry
    {
        public char? chItemClass { get; set; }
        public string strItemCode { get; set; }
        public string strItemSpec { get; set; }
        public string strUnits { get; set; }
        public string strOperatorNo { get; set; }
        public DateTime? dtStartDateTimeFrom { get; set; }
        public DateTime? dtStartDateTimeTo { get; set; }
    }
}
