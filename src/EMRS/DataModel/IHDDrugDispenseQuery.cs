/*
 * Declares the empty class IHDDrugDispenseQuery; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDispenseQuery
    {
    }
}
