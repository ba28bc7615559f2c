/*
 * Declares the empty class IHDADTLogQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDADTLogQry
    {
    }
}
