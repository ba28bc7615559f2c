/*
 * Declares the empty class IHDDocOrderQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDocOrderQry
    {
    }
}
