/*
 * Declares the empty class IHDGrants; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDGrants
    {
    }
}
