/*
 * Declares the empty class IHDDischargedMR; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDischargedMR
    {
    }
}
