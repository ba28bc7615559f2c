/*
 * Declares the empty class IHDBloodTestQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodTestQry
    {
    }
}
