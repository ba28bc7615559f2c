/*
 * Declares the empty class IHDBedPatInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedPatInfo
    {
    }
}
