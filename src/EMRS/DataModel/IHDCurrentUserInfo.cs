/*
 * Declares the empty class IHDCurrentUserInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCurrentUserInfo
    {
    }
}
