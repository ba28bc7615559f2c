/*
 * Declares the empty class IHDClinicItemQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicItemQry
    {
    }
}
