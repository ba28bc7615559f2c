/*
 * Declares the empty class IHDCommunicableDiseaseQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDCommunicableDiseaseQry
    {
    }
}
