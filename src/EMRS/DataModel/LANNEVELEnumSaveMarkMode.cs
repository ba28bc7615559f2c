namespace EMRS.DataModel
{
    public enum LANNEVELEnumSaveMarkMode
    {
    }
}
