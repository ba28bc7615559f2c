/*
 * Declares the empty class IHDChangeBed; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDChangeBed
    {
    }
}
