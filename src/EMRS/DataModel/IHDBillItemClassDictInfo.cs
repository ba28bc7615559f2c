/*
 * Declares the empty class IHDBillItemClassDictInfo; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDBillItemClassDictInfo
    {
    }
}
