/*
 * Declares the empty class DictInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class DictInfo
    {
    }
}
