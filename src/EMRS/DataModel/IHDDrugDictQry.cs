/*
 * Declares the empty class IHDDrugDictQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDrugDictQry
    {
    }
}
