/*
 * Declares the empty class IHDBloodType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodType
    {
    }
}
