/*
 * Declares the IHDStudyMRQry class in EMRS.DataModel; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDStudyMRQry
    {
    }
}
