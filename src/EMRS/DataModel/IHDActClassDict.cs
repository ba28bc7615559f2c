/*
 * Declares the empty class IHDActClassDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActClassDict
    {
    }
}
