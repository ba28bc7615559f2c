/*
 * Holds a single test number string; a new instance leaves it null.
 */
namespace EMRS.DataModel
{
    public class IHDLabTestApply
    {
        public string strTestNo { get; set; }
    }
}
