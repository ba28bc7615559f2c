/*
 * Declares the empty class IHDCriticalTendPlanTemplateQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCriticalTendPlanTemplateQry
    {
    }
}
