/*
 * Declares the empty class IHDAppUpdateInfoQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDAppUpdateInfoQry
    {
    }
}
