/*
 * Declares a member-less class with no fields, properties or methods to maintain.
 */
namespace EMRS.DataModel
{
    public class IHDOutPatInfo
    {
    }
}
