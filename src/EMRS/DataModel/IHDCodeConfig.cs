/*
 * Declares the empty class IHDCodeConfig; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCodeConfig
    {
    }
}
