/*
 * Declares the empty class IHDDrugAdmin; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugAdmin
    {
    }
}
