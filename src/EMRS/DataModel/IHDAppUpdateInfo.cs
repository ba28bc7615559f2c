/*
 * Declares the empty class IHDAppUpdateInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDAppUpdateInfo
    {
    }
}
