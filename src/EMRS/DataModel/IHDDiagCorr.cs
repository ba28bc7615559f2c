/*
 * Declares the empty class IHDDiagCorr; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDiagCorr
    {
    }
}
