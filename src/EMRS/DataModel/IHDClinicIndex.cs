/*
 * Declares the empty class IHDClinicIndex; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicIndex
    {
    }
}
