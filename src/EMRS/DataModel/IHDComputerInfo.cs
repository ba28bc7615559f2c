/*
 * Pairs the strComputerID string with a nullable IHDEnumSecretLevel that stays null until set.
 */
namespace EMRS.DataModel
{
    public class IHDComputerInfo
    {
        public string strComputerID { get; set; }
        public IHDEnumSecretLevel? eSecretLevel { get; set; }
    }
}
