/*
 * Declares the empty class IHDActInfoDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActInfoDict
    {
    }
}
