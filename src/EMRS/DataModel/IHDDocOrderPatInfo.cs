/*
 * Declares the empty class IHDDocOrderPatInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDocOrderPatInfo
    {
    }
}
