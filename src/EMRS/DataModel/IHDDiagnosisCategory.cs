/*
 * Declares the empty class IHDDiagnosisCategory; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDiagnosisCategory
    {
    }
}
