/*
 * Declares the empty class IHDActDateQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActDateQry
    {
    }
}
