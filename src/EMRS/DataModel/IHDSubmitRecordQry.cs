/*
 * Declares the IHDSubmitRecordQry class in EMRS.DataModel; it carries no members.
 */
namespace EMRS.DataModel
{
    public class IHDSubmitRecordQry
    {
    }
}
