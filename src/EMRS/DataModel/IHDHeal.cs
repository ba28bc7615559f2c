/*
 * Declares the empty class IHDHeal; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDHeal
    {
    }
}
