/*
 * Declares the empty class IHDBedInfoQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedInfoQry
    {
    }
}
