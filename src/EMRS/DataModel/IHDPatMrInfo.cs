/*
 * Defines an empty class with no state and no behavior of its own.
 */
namespace EMRS.DataModel
{
    public class IHDPatMrInfo
    {
    }
}
