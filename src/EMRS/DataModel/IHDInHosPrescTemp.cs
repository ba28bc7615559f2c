/*
 * Declares an empty class; instances carry no data beyond object identity.
 */
namespace EMRS.DataModel
{
    public class IHDInHosPrescTemp
    {
    }
}
