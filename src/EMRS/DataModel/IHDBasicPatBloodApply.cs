/*
 * Declares the empty class IHDBasicPatBloodApply; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBasicPatBloodApply
    {
    }
}
