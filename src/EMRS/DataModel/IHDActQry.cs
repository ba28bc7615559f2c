/*
 * Declares the empty class IHDActQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActQry
    {
    }
}
