/*
 * Declares the empty class IHDBloodRecInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodRecInfo
    {
    }
}
