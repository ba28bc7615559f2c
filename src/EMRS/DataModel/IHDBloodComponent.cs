/*
 * Declares the empty class IHDBloodComponent; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodComponent
    {
    }
}
