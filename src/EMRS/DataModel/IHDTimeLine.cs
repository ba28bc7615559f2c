/*
 * Declares IHDTimeLine in EMRS.DataModel; it carries no fields or methods.
 */
namespace EMRS.DataModel
{
    public class IHDTimeLine
    {
    }
}
