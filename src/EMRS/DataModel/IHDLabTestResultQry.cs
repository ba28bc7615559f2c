/*
 * Declares an empty class with no properties, so it carries no query values.
 */
namespace EMRS.DataModel
{
    public class IHDLabTestResultQry
    {
    }
}
