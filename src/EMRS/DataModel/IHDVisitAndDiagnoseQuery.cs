/*
 * Carries a single nullable flag, so null stays distinct from true and false.
 */
namespace EMRS.DataModel
{
    public class IHDVisitAndDiagnoseQuery
    {
        public bool? bSearchReturned { get; set; }
    }
}
