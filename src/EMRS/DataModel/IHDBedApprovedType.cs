/*
 * Declares the empty class IHDBedApprovedType; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBedApprovedType
    {
    }
}
