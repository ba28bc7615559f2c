/*
 * Declares the empty class ActDetail; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ActDetail
    {
    }
}
