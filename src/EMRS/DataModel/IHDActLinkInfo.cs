/*
 * Declares the empty class IHDActLinkInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActLinkInfo
    {
    }
}
