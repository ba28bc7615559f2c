/*
 * Declares LANNEVELDiseaseDict in EMRS.DataModel; it defines no members of its own.
 */
namespace EMRS.DataModel
{
    public class LANNEVELDiseaseDict
    {
    }
}
