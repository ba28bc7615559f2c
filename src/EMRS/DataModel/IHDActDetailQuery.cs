/*
 * Declares the empty class IHDActDetailQuery; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActDetailQuery
    {
    }
}
