/*
 * Declares the empty class IHDActQuery; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActQuery
    {
    }
}
