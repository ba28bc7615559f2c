/*
 * Declares the empty class IHDBZDM_VS_YBDM; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBZDM_VS_YBDM
    {
    }
}
