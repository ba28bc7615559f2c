/*
 * Declares the empty class ADTLogQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class ADTLogQry
    {
    }
}
