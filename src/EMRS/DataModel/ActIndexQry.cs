/*
 * Declares the empty class ActIndexQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ActIndexQry
    {
    }
}
