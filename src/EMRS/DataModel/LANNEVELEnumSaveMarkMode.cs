/*
 * An enum whose only named member, None, is zero and so its default.
 */
namespace EMRS.DataModel
{
    public enum LANNEVELEnumSaveMarkMode
    {
        None = 0
    }
}
