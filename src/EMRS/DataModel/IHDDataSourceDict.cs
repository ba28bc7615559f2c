/*
 * Declares the empty class IHDDataSourceDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDataSourceDict
    {
    }
}
