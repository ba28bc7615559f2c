/*
 * Declares the empty class IHDDiagComp; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDiagComp
    {
    }
}
