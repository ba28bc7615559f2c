/*
 * Declares the empty class IHDActIndexTemp; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActIndexTemp
    {
    }
}
