/*
 * Declares the empty class IHDGroupOrder; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDGroupOrder
    {
    }
}
