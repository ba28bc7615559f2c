/*
 * Declares the empty class IHDBedType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedType
    {
    }
}
