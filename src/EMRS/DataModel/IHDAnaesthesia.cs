/*
 * Declares the empty class IHDAnaesthesia; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDAnaesthesia
    {
    }
}
