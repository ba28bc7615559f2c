/*
 * Declares the empty class IHDExamEcgPath; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamEcgPath
    {
    }
}
