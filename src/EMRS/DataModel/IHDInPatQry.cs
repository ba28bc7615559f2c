/*
 * Declares an empty class; it holds no values that could filter anything.
 */
namespace EMRS.DataModel
{
    public class IHDInPatQry
    {
    }
}
