/*
 * Declares an empty class; it has no state and no behavior of its own.
 */
namespace EMRS.DataModel
{
    public class IHDICD
    {
    }
}
