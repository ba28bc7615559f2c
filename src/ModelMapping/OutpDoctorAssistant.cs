/*
 * Declares OutpDoctorAssistant in the ModelMapping namespace; it has no members.
 */
namespace ModelMapping
{
    public class OutpDoctorAssistant
    {
    }
}
