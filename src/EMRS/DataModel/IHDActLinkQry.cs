/*
 * Declares the empty class IHDActLinkQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActLinkQry
    {
    }
}
