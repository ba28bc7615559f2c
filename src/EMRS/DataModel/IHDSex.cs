/*
 * Declares the IHDSex class in EMRS.DataModel; it defines no members.
 */
namespace EMRS.DataModel
{
    public class IHDSex
    {
    }
}
