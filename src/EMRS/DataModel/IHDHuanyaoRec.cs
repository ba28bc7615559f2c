/*
 * Declares a member-less class; its instances carry no data beyond object identity.
 */
namespace EMRS.DataModel
{
    public class IHDHuanyaoRec
    {
    }
}
