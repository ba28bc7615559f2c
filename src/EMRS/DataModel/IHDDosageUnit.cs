/*
 * Declares the empty class IHDDosageUnit; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDosageUnit
    {
    }
}
