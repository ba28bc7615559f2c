/*
 * Declares the empty class IHDADTPatQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDADTPatQry
    {
    }
}
