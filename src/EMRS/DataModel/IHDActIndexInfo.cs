/*
 * Declares the empty class IHDActIndexInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActIndexInfo
    {
    }
}
