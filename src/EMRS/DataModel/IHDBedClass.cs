/*
 * Declares the empty class IHDBedClass; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedClass
    {
    }
}
