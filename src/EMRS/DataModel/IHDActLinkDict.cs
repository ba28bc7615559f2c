/*
 * Declares the empty class IHDActLinkDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActLinkDict
    {
    }
}
