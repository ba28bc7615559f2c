/*
 * Declares the empty class IHDCriticalTendPlanTemplate; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCriticalTendPlanTemplate
    {
    }
}
