/*
 * Declares an empty class with no properties, so it holds no query values.
 */
namespace EMRS.DataModel
{
    public class IHDNurseRecordImageSheetQry
    {
    }
}
