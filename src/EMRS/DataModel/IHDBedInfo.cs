/*
 * Declares the empty class IHDBedInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedInfo
    {
    }
}
