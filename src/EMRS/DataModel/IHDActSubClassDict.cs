/*
 * Declares the empty class IHDActSubClassDict; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDActSubClassDict
    {
    }
}
