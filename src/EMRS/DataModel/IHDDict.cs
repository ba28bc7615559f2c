/*
 * Declares the empty class IHDDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDict
    {
    }
}
