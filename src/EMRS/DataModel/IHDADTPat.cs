/*
 * Declares the empty class IHDADTPat; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDADTPat
    {
    }
}
