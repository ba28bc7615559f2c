/*
 * Declares the empty class IHDDiagnosisType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDiagnosisType
    {
    }
}
