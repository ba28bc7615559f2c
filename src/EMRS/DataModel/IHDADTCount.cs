/*
 * Declares the empty class IHDADTCount; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDADTCount
    {
    }
}
