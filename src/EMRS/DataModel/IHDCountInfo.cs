/*
 * Declares the empty class IHDCountInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCountInfo
    {
    }
}
