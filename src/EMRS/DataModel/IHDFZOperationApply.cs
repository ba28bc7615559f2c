/*
 * Declares the empty class IHDFZOperationApply; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDFZOperationApply
    {
    }
}
