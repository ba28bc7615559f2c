/*
 * Declares the empty class IHDDrugScale; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugScale
    {
    }
}
