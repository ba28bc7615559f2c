/*
 * Declares the empty class ADTLog; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ADTLog
    {
    }
}
