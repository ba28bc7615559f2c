/*
 * Declares the empty class IHDDataSourceIndex; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDataSourceIndex
    {
    }
}
