/*
 * Declares the empty class IHDDrugDispenseRec; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDispenseRec
    {
    }
}
