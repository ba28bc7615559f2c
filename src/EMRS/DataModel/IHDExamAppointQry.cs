/*
 * Declares the empty class IHDExamAppointQry; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamAppointQry
    {
    }
}
