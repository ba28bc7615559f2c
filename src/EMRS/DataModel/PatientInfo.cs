/*
 * Declares PatientInfo in EMRS.DataModel; it carries no members of its own.
 */
namespace EMRS.DataModel
{
    public class PatientInfo
    {
    }
}
