/*
 * Declares the empty class IHDCancelSubmitMrRecQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCancelSubmitMrRecQry
    {
    }
}
