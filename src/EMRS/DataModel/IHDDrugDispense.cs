/*
 * Declares the empty class IHDDrugDispense; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDispense
    {
    }
}
