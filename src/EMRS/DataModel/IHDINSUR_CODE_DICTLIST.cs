/*
 * Declares an empty class; despite the LIST suffix it derives only from object.
 */
namespace EMRS.DataModel
{
    public class IHDINSUR_CODE_DICTLIST
    {
    }
}
