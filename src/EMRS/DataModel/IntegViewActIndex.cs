/*
 * Declares the IntegViewActIndex class in EMRS.DataModel; it has no members.
 */
namespace EMRS.DataModel
{
    public class IntegViewActIndex
    {
    }
}
