/*
 * Declares the empty class IHDDictAndLength; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDDictAndLength
    {
    }
}
