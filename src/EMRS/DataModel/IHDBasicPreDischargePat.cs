/*
 * Declares the empty class IHDBasicPreDischargePat; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBasicPreDischargePat
    {
    }
}
