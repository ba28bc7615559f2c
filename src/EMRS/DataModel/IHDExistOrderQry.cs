/*
 * Declares the empty class IHDExistOrderQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExistOrderQry
    {
    }
}
