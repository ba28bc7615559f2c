/*
 * Declares the empty class IHDBloodMatchInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodMatchInfo
    {
    }
}
