/*
 * Declares the empty class IHDClinicItem; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDClinicItem
    {
    }
}
