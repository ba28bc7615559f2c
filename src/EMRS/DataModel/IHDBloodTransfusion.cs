/*
 * Declares the empty class IHDBloodTransfusion; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBloodTransfusion
    {
    }
}
