/*
 * Declares the empty class IHDExamAppoint; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamAppoint
    {
    }
}
