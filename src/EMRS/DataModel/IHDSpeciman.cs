/*
 * Declares IHDSpeciman in EMRS.DataModel, name as spelled; it has no members.
 */
namespace EMRS.DataModel
{
    public class IHDSpeciman
    {
    }
}
