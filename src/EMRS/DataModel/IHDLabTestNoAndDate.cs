/*
 * Defines a member-less class; instances carry no data beyond object identity.
 */
namespace EMRS.DataModel
{
    public class IHDLabTestNoAndDate
    {
    }
}
