/*
 * Declares the empty class IHDCommunicableDiseaseInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCommunicableDiseaseInfo
    {
    }
}
