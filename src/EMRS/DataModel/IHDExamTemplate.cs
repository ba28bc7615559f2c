/*
 * Declares the empty class IHDExamTemplate; it holds no data or behavior.
 */
namespace EMRS.DataModel
{
    public class IHDExamTemplate
    {
    }
}
