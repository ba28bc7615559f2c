/*
 * Declares the empty class IHDActLinkObject; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActLinkObject
    {
    }
}
