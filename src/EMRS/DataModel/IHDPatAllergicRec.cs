/*
 * Defines an empty class with no fields, properties or methods of its own.
 */
namespace EMRS.DataModel
{
    public class IHDPatAllergicRec
    {
    }
}
