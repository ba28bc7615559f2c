/*
 * Declares the empty class IHDDicomSettingInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDicomSettingInfo
    {
    }
}
