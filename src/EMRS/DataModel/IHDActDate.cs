/*
 * Declares the empty class IHDActDate; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActDate
    {
    }
}
