/*
 * Declares the empty class ActIndex; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ActIndex
    {
    }
}
