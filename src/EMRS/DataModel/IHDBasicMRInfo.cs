/*
 * Declares the empty class IHDBasicMRInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBasicMRInfo
    {
    }
}
