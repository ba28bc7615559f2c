/*
 * Declares the empty class EventInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class EventInfo
    {
    }
}
