/*
 * Declares the empty class IHDDrugMixedInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugMixedInfo
    {
    }
}
