/*
 * Declares IHDTemplateBillMaster in EMRS.DataModel; it has no members of its own.
 */
namespace EMRS.DataModel
{
    public class IHDTemplateBillMaster
    {
    }
}
