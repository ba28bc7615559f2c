/*
 * Declares the empty class IHDCancelSubmitMrRec; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCancelSubmitMrRec
    {
    }
}
