/*
 * Declares the IHDUserInfo class in EMRS.DataModel; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDUserInfo
    {
    }
}
